/*
 * Saves one payroll contract and turns the outcome into a reply code: 0 when the save writes a
 * row, the check's own code (101 to 103) when validation is on and fails, 107 when the save writes
 * nothing, and 106 when anything throws. Validation runs before the context is opened, so a
 * rejected contract never reaches the database.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {
    public ModificacionUI_V2 NominaContratosSaveChanges(Nomina_Contratos contrato)
    {
        try
        {
            ModificacionUI_V2 resul = new ModificacionUI_V2();
            resul.codigo = 0;
            resul.descripcione = "";
            if (this.Evento_valida())
            {
                resul = EventoNomina_ContratosValidate(contrato);
                if (resul.codigo != 0)
                    return resul;
            }
            using (MainEntities context = ContextManager.GetContext())
            {
                context.ApplyChanges(contrato);
                // A zero row count, such as for an unchanged contract, is reported as 107 and not
                // as success.
                if (!(context.SaveChanges() > 0))
                    return new ModificacionUI_V2(107, Messages.NoModification); ;
            }
            return resul;
        }
        catch (Exception ex)
        {
            global::Lansazo.WcfService.Error.todo(Messages.ErrorControlled, global::Lansazo.WcfService.Error.Logeo(ex), Messages.StackTrace, global::Lansazo.WcfService.Error.StackTrace(ex));
            string descrip = global::Lansazo.WcfService.Error.ManageError(this, ex);
            // The reply carries the database's message when GenerarMensajeSQL finds one, and the
            // raw stack trace otherwise.
            return new ModificacionUI_V2(106, string.IsNullOrEmpty(descrip) ? global::Lansazo.WcfService.Error.StackTrace(ex) : descrip);
        }
    }
    }
}
