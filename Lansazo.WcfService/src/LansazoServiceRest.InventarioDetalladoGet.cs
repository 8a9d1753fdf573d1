/*
 * This method gets the detailed inventory as strings, for an inventory id and a client, from the
 * object that OpenCnn returns. On failure it logs the innermost exception's message, taken through
 * GetBaseException, with the stack trace and answers null.
 */
using System;
using System.Data.Entity;
using Lansazo.DataAccess;
using System.Linq;
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public string[] InventarioDetalladoGet(Int32 idInventario, string idCliente) {
            try {
                return OpenCnn().InventarioDetalladoGet(idInventario, idCliente);
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }
    }
}
