using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_PermisosInterfacesUsuarios that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Permisos_Interfaces> PermisosInterfacesFind()
        {
            try
            {
                return new Common().PermisosInterfacesFind();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosInterfacesFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> PermisosInterfacesFillsCombos()
        {
            try
            {
                return new Common().PermisosInterfacesFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosInterfacesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI PermisosInterfacesSaveChanges(Permisos_Interfaces permisosInterfaces)
        {
            try
            {
                return new Common().PermisosInterfacesSaveChanges(permisosInterfaces);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosInterfacesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<CombosUI2> PermisosInterfacesFillsCombosByKeys()
        {
            try
            {
                return new Common().PermisosInterfacesFillsCombosByKeys();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosInterfacesFillsCombosByKeys", exc.StackTrace), exc.Message);
            }
        }
    }
}
