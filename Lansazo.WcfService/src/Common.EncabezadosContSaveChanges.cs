/*
 * Saves one Encabezados_Cont entity and reports the outcome as a ModificacionUI_V2. When
 * RequiereValidacion holds, ValidEncabezadosCont must first return code 0. The entity's tracked
 * changes are then applied in a fresh context with Context_SavingChanges hooked, and saved.
 * Success keeps code 0 and sets Id; no saved rows gives 400, and any exception is logged and
 * returned as 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using DataAccess;
    public partial class  Common
    {
        public ModificacionUI_V2 EncabezadosContSaveChanges(Encabezados_Cont encCont)
        {
            try
            {
                ModificacionUI_V2 validatorResult = new ModificacionUI_V2
                {
                    Codigo = 0,
                    Msj = ""
                };
                if (RequiereValidacion())
                {
                    validatorResult = ValidEncabezadosCont(encCont);
                    if (validatorResult.Codigo != 0) return validatorResult;
                }
                using (var context = new MainEntities())
                {
                    ((IObjectContextAdapter)context).ObjectContext.SavingChanges += Context_SavingChanges;
                    context.ApplyChanges(encCont);

                    // Zero affected rows means nothing was written, so the call fails with 400
                    // instead of returning an id.
                    if (context.SaveChanges() <= 0)
                        return new ModificacionUI_V2(400, Lg.LgApp.msgErrorArticuloNoGuardado);

                    // Read after SaveChanges, so it holds the id the saved entity carries at that
                    // point.
                    validatorResult.Id = encCont.IdEncabCont;

                    return validatorResult;
                }
            }
            catch (Exception exc)
            {
                WriteError.WriteFile("Class Common: Method EncabezadosContSaveChanges: Message " + exc.GetBaseException().Message + " InnerException " + exc.StackTrace);

                var exMessage = GetExMessage(exc);

                // Uses the message from GetExMessage, and falls back to the stack trace when that
                // message is empty.
                return new ModificacionUI_V2(500, !string.IsNullOrEmpty(exMessage) ? exMessage : exc.StackTrace);
            }
        }

    }
}
