using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<Ciudades> CiudadesGet(int[] ids)
        {
            try
            {
                return new Common().CiudadesGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
