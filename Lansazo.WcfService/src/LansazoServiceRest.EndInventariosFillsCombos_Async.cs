/*
 * Finishes an asynchronous product combo load by passing the IAsyncResult to
 * Common.EndInventariosFillsCombos_Async; failures log the base exception message and the stack
 * trace, then return null.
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
        public IEnumerable<ProductosUI> EndInventariosFillsCombos_Async(IAsyncResult result) {
            try {
                return new Common().EndInventariosFillsCombos_Async(result);
            } catch (Exception ex) {
                Log.Error("Error: " + ex.GetBaseException().Message + " | StackTrace: " + ex.StackTrace);
                return null;
            }
        }
    }
}
