/*
 * Forwards a GetDctoProducto query for an inventory id, a quantity and a value to a new Common
 * instance. On any exception it logs the base message with the stack trace and returns 0.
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
        public decimal GetDctoProducto(Int32 IdInventario, decimal cantidad, decimal valor) {
            try {
                return new Common().GetDctoProducto(IdInventario, cantidad, valor);
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return 0;
            }
        }
    }
}
