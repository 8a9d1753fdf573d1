/*
 * Saves a quantity-discount row with ApplyChanges and returns a ModificacionUI_V2. On success it
 * carries NroRegistros 0 with the row's Id added to Ids, and when the validator rejects the row it
 * is the validator's result. It is -106 when nothing was written and 106 with a message when an
 * exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 InventariosDctosSaveChanges(Inventarios_Dctos_PorCantidades invDcto)
        {
            try
            {
                ModificacionUI_V2 modificacionUI = new()
                {
                    NroRegistros = 0,
                    Mensaje = ""
                };

                ModificacionUI_V2 response = modificacionUI;

                // When _accesoValidoDB is set, invDctosEditable checks the row first and any
                // non-zero NroRegistros is returned without saving; otherwise its result becomes
                // the response.
                if (_accesoValidoDB)
                {
                    response = invDctosEditable(invDcto);
                    if (response.NroRegistros != 0)
                    {
                        return response;
                    }
                }

                MainEntities context = new MainEntities();
                try
                {
                    Inventarios_Dctos_PorCantidades dcto = invDcto;

                    context.ApplyChanges(dcto);

                    int cant = context.SaveChanges();

                    if (cant <= 0)
                    {
                        return new() { NroRegistros = -106, Mensaje = "SaveChanges == 0" };
                    }

                    response.Ids.Add(invDcto.Id);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Dispose();
                    }
                }
                return response;
            }
            catch (Exception exc)
            {
                // The error is written to the log file before ExceptionManager builds the message;
                // an empty message from it falls back to the exception's own.
                Tools.escribirLogFile(Tools.ExceptionMessage("400", exc.Source, "1010", exc.Message));

                string m2 = ExceptionManager.HandleExpception(this, exc);
                return new() { NroRegistros = 106, Mensaje = m2 != "" ? m2 : exc.Message };
            }
        }
    }
}
