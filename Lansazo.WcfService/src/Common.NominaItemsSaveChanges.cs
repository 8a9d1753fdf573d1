/*
 * Saves one payroll item and maps the result to a reply. When ValidarDatos is on, a failed check
 * returns 102 for no name or 104 for a repeated code on insert. The reply is 105 with the
 * configured sqlerror text when nothing is written, and 106 on any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 NominaItemsSaveChanges(Nomina_Items item)
        {
            ModificacionUI_V2 response;

            // The context is declared outside the try so finally can dispose it on every exit. It
            // stays null when validation returns early or the code throws before the context is
            // built, hence the null check.
            MainEntities main = null;
            try
            {
                response = new ModificacionUI_V2()
                {
                    Resultado = 0,
                    Mensaje = ""
                };

                if (this.ValidarDatos)
                {
                    response = this.NominaItemsValidar(item);
                    if (response.Resultado != 0)
                    {
                        return response;
                    }
                }

                main = new MainEntities();
                main.ApplyChanges<Nomina_Items>(item);
                if (main.SaveChanges() <= 0)
                {
                    response = new ModificacionUI_V2()
                    {
                        Resultado = 105,
                        Mensaje = G_Config.Settings().sqlerror
                    };
                }
            }
            catch (Exception exc)
            {
                L.O.RegistrarError("SQL: " + exc.GetBaseException().Message + " StackTrace: " + exc.StackTrace);
                // The reply shows the text ISOCtoWCF derives from the exception, or the stack
                // trace when that text is empty.
                string error = ZF.Utilerias.ISOCtoWCF(this, exc);
                response = new ModificacionUI_V2()
                {
                    Resultado = 106,
                    Mensaje = string.IsNullOrEmpty(error) ? exc.StackTrace : error
                };
            }
            finally
            {
                if (main != null)
                {
                    main.Dispose();
                }
            }

            return response;
        }
    }
}
