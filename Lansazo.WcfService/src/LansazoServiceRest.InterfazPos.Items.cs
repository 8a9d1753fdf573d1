using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Retorna el maximo orden de un itemPOS o la posición del item POS
        /// </summary>
        /// <param name="Usu">Usuario</param>
        /// <param name="Tipo">1 ó 2, Sefun el tipo vista de cliente o producto</param>
        /// <param name="idAgrup">Si tipo 1 sera el idSucursal, en caso de tipo 2 es el idAgrupacion</param>
        public int InterfazPosItemsOrdenMaxima(int Usu, int Tipo, string idAgrup)
        {
            try
            {
                int? id = (!string.IsNullOrEmpty(idAgrup)) ? Convert.ToInt32(idAgrup) : new Nullable<int>();
                return new Common().InterfazPosItemsOrdenMaxima(Usu, Tipo, id);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Actualiza un item
        /// </summary>
        /// <param name="item">Item con las actualizaciones</param>
        public bool UpdateItemPos(VItemsPos item)
        {
            try
            {
                return new Common().UpdateItemPos(item);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Eliminar todos los elementos de la lista de items
        /// </summary>
        public bool ItemPosDeleteALL(VItemsPos item)
        {
            try
            {
                return new Common().ItemPosDeleteALL(item);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public void UpdateEstadosAllFactElectronica(string diasSincronizacion)
        {
            _dataBaseContext.UpdateEstadosAllFactElectronica(diasSincronizacion);
        }
    }
}
