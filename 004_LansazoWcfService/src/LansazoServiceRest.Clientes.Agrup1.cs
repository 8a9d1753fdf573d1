using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {

        #region Clientes Agrupación 1
        public IEnumerable<Clientes_Agrup1_NoRef> ClientesAgrup1Find(bool todos, string codigo, string descripcion, string IdMetMora)
        {
            try
            {
                // IdMetMora is an extra filter that only this grouping level takes. Levels 2 and 3
                // search by code and description alone.
                var ClasifContables = BD_Selected().ClientesAgrup1Find(todos, codigo, descripcion, IdMetMora);
                // ToList runs the query inside the try, so database errors raised during
                // enumeration are logged here instead of reaching the service layer.
                return ClasifContables.Select(cl => (Clientes_Agrup1_NoRef)cl).ToList();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        #endregion
    }
}
