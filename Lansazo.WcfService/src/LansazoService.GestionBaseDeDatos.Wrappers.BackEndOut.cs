using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_GestionBaseDeDatos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public Lansazo.DataAccess.LicenceInfoUI LicenceInfoGet()
        {
            try
            {
                return new Common().GetLicenceInfo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "LicenceInfoGet", exc.StackTrace), exc.Message);
            }
        }


        public System.Collections.Generic.List<Lansazo.DataAccess.LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo)
        {
            try
            {
                return new Common().getLicenciasDisponibles(todos, esActivo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "LicenceConnectionUserGet", exc.StackTrace), exc.Message);
            }
        }

    }
}
