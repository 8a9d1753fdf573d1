/*
 * Four async steps each await a query run against this manager, then pass its result on: two are
 * written as prefixed messages, and two are handed to savers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        private async Task ValidateFirst()
        {
            var result = await ValidationQueryOne.Execute(this);
            // The prefix tags this output as the alerts update, keeping it apart from the second
            // step's message.
            MessageWriter.Write(global::ValidationContext.Get(this), "AlertValidation: UpdateAlerts: ", result);
        }

        private async Task ValidateSecond()
        {
            var result = await ValidationQueryTwo.Execute(this);
            MessageWriter.Write(global::ValidationContext.Get(this), "AlertValidation: UpdateValidations: ", result);
        }

        private async Task LoadProviderStates()
        {
            List<FacturacionElectronica_Proveedores_Estados> result = await ProviderStatesQuery.Execute(this);
            // Saving happens only after the awaited query finishes.
            ProviderStateSaver.Save(this, result);
        }

        private async Task ValidateThird()
        {
            var result = await ValidationQueryThree.Execute(this);
            // The saver's name suggests it accepts a null result.
            NullableResultSaver.Save(this, result);
        }
    }
}
