/*
 * Saves one Clientes_Inventarios_Cupos entity. When _accesoValidoDB is set, inClienteInvEditable
 * checks it first, and any nonzero NroRegistros is returned unchanged. ApplyChanges then applies
 * the entity to a new context and SaveChanges writes it. NroRegistros 0 means the entity was saved
 * and its Id was added to Ids, -106 means no row was written, and 106 means an exception was
 * logged.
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
        public ModificacionUI_V2 ClientesInventariosCuposSaveChanges(Clientes_Inventarios_Cupos cliCup)
        {
            try
            {
                ModificacionUI_V2 modificacionUI = new()
                {
                    NroRegistros = 0,
                    Mensaje = ""
                };

                ModificacionUI_V2 response = modificacionUI;

                if (_accesoValidoDB)
                {
                    // From here response is the object returned by the check, so it is the one
                    // whose Ids receives the saved id below.
                    response = inClienteInvEditable(cliCup);
                    if (response.NroRegistros != 0)
                    {
                        return response;
                    }
                }

                MainEntities context = new MainEntities();
                try
                {
                    Clientes_Inventarios_Cupos cup = cliCup;

                    context.ApplyChanges(cup);

                    int cant = context.SaveChanges();

                    // A count of zero counts as a failure even though no exception was thrown.
                    if (cant <= 0)
                    {
                        return new() { NroRegistros = -106, Mensaje = "SaveChanges == 0" };
                    }

                    response.Ids.Add(cliCup.Id);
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
                Tools.escribirLogFile(Tools.ExceptionMessage("400", exc.Source, "1010", exc.Message));

                // When HandleExpception returns an empty string, the exception's own message is
                // used instead.
                string m2 = ExceptionManager.HandleExpception(this, exc);
                return new() { NroRegistros = 106, Mensaje = m2 != "" ? m2 : exc.Message };
            }
        }
    }
}
