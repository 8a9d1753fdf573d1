using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<EntidadBaseUI> SucursalesFillsCombos()
        {
            try
            {
                return new Common().SucursalesFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Sucursales> SucursalesGetDir()
        {
            try
            {
                return new Common().SucursalesGetDir();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesGetDir", exc.StackTrace), exc.Message);
            }
        }
    }
}
