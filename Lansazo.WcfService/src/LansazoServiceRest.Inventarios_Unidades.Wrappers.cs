using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

/// <summary>
/// Lansazo.WcfService.LansazoServiceRest class contains WCF methods to save, update, and delete data in SQL Server or another database.
/// This Rest/Service method inserts data into a <see cref="DataAccess.Inventarios_Unidades"/> table.
/// </summary>
namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// WCF service Rest method getting the Combos values in <see cref="Inventarios_Unidades"/> table.
        /// </summary>
        /// <returns>Return the <see cref="UnidadesUI"/> objects of <see cref="Inventarios_Unidades"/>.</returns>
        public IEnumerable<UnidadesUI> UnidadesFillsCombos()
        {
            try
            {
                // Uses the overload without a type argument.
                return new Common().UnidadesFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesFillsCombos: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }
    }
}
