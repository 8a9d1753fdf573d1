using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_PreciosPersonalizados that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Inventarios_Precios_Personalizados> PreciosPerFind(bool todos, string IdSucursal, string IdAgrup, string IdInventario)
        {
            try
            {
                return new Common().PreciosPerFind(todos, IdSucursal, IdAgrup, IdInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PreciosPerFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Inventarios_Precios_Personalizados> PreciosPerGet(int[] ids)
        {
            try
            {
                return new Common().PreciosPerGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PreciosPerGet", exc.StackTrace), exc.Message);
            }
        }

    }
}
