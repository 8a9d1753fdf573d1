/*
 * Part of the Common service class: it serves inventory combo data through a Begin/End pair that
 * finishes synchronously, and reads quantity-discount rows for one inventory item. The Begin
 * method computes the data at once and wraps it in a completed result, which the End method
 * unwraps. Failures are logged, and the caller gets an empty list.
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
        /// <summary>
        /// The cliCup argument is not read; the response always has zero records and an empty
        /// message.
        /// </summary>
        private ModificacionUI_V2 CreateDefaultResponse(Clientes_Inventarios_Cupos cliCup)
        {
            return new() { NroRegistros = 0, Mensaje = "" };
        }


        public IAsyncResult BeginInventariosFillsCombos_Async(bool disable, string campo, int[] TiposInv, AsyncCallback callback, object asyncStatus)
        {
            IEnumerable<ProductosUI> data = new List<ProductosUI>();
            try
            {
                // ToList runs the query here, inside the try, so errors from deferred enumeration
                // are caught and logged.
                data = InventariosFillsCombos(disable, campo, TiposInv).ToList();
            }
            catch (Exception exc)
            {
                Tools.escribirLogFile(Tools.ExceptionMessage("400", exc.Source, "1010", exc.Message));
            }
            return new CompletedAsyncResult<IEnumerable<ProductosUI>>(data);
        }

        public IEnumerable<ProductosUI> EndInventariosFillsCombos_Async(IAsyncResult result)
        {
            // The result must be the one returned by BeginInventariosFillsCombos_Async; any other
            // type makes this cast null.
            CompletedAsyncResult<IEnumerable<ProductosUI>> data = result as CompletedAsyncResult<IEnumerable<ProductosUI>>;
            return data.Data;
        }


        public IEnumerable<Inventarios_Dctos_PorCantidades> InventariosDctosGet(int idInventario)
        {
            var campo = new { id = idInventario };
            var dao = new MainEntities();

            try
            {
                // ToList loads the rows before the finally disposes the context, so the returned
                // list does not need an open context.
                var list = dao.Inventarios_Dctos_PorCantidades.Where(x => campo.id == x.IdInventario).ToList();

                return list;
            }
            finally
            {
                if (dao != null)
                {
                    dao.Dispose();
                }
            }

        }

    }
}
