/*
 * Service operation that returns the string array built by Common.InventarioDetalladoGet for an
 * inventory id and a client id, or null after logging any exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public string[] InventarioDetalladoGet(int idInventario, string idCliente)
        {
            try
            {
                return new Common().InventarioDetalladoGet(idInventario, idCliente);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                // Null marks failure, so the caller must check for it before indexing the array.
                return null;
            }
        }

    }
}
