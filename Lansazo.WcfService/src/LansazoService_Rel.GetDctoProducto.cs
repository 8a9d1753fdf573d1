/*
 * Service operation that passes an inventory id, quantity and value to Common.GetDctoProducto and
 * returns its decimal, or zero after logging any exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public decimal GetDctoProducto(int IdInventario, decimal cantidad, decimal valor)
        {
            try
            {
                return new Common().GetDctoProducto(IdInventario, cantidad, valor);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                // A real zero from Common looks the same, so zero alone does not signal failure.
                return decimal.Zero;
            }
        }

    }
}
