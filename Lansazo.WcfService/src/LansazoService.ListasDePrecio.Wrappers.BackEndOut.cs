using System.Collections.Generic;
using Lansazo.DataAccess;
using System.ServiceModel;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_ListasDePrecio that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public bool InventariosActualizarPrecios(List<int> productos, List<int> listas, decimal porvalor, decimal porPorcentaje)
        {
            try
            {
                return new Common().InventariosActualizarPrecios(productos, listas, porvalor, porPorcentaje);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosActualizarPrecios", exc.StackTrace), exc.Message);
            }
        }
    }
}
