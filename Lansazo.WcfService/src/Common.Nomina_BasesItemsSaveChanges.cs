/*
 * Saves one item of a payroll base and, on success, returns the reply with the saved row's id
 * added. When the switch is on, validation rejects a missing base (101), a missing item (102) or,
 * on insert, an item already in its base (104). A save writing nothing gives 107, and any
 * exception gives 106.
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
        public ModificacionUI_V2 Nomina_BasesItemsSaveChanges(Nomina_BasesItems bitems)
        {
            try
            {
                ModificacionUI_V2 resul = new ModificacionUI_V2();
                resul.codigo = 0;
                resul.descripcione = "";
                if (this.Evento_valida())
                {                    
                    resul = EventoNomina_BasesItemsValidate(bitems);
                    if (resul.codigo != 0)
                        return resul;
                }
                using (MainEntities context = ContextManager.GetContext())
                {
                    context.ApplyChanges(bitems);
                    if (context.SaveChanges() > 0)
                    {
                        // The id is added to the validation's passing result, so the reply keeps
                        // code 0 and lists the id.
                        resul.Add(EventoNomina_BasesItems(bitems));
                    }
                    else
                        return new ModificacionUI_V2(107, Messages.NoModification); ;
                }
                return resul;
            }
            catch (Exception ex)
            {
                global::Lansazo.WcfService.Error.todo(Messages.ErrorControlled, global::Lansazo.WcfService.Error.Logeo(ex), Messages.StackTrace, global::Lansazo.WcfService.Error.StackTrace(ex));
                string descrip = global::Lansazo.WcfService.Error.ManageError(this, ex);
                // The database's message is preferred; the stack trace stands in only when there
                // is none.
                return new ModificacionUI_V2(106, string.IsNullOrEmpty(descrip) ? global::Lansazo.WcfService.Error.StackTrace(ex) : descrip);
            }
        }
    }
}
