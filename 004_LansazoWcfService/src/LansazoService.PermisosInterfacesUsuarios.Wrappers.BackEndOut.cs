using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<GetPermisosUsuarios_Result> GetPermisosUsuarios_Result(int IdUsuario)
        {
            try
            {
                return new Common().GetPermisosUsuarios_Result(IdUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetPermisosUsuarios_Result", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VPermisosTotales> PermisosUsuariosFind(bool todos, string idUsuario, string esEspecial)
        {
            try
            {
                return new Common().PermisosUsuariosFind(todos, idUsuario, esEspecial);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosUsuariosFind", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI PermisosUsuariosSaveChange(Permisos_InterfacesPorUsuario permisosUsuarios)
        {
            try
            {
                return new Common().PermisosUsuariosSaveChange(permisosUsuarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosUsuariosSaveChange", exc.StackTrace), exc.Message);
            }
        }

        public string getInterfazVideo(int numinterfaz)
        {
            try
            {
                return new Common().getInterfazVideo(numinterfaz);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "getInterfazVideo", exc.StackTrace), exc.Message);
            }
        }

        public string getNomClaseInterfaz(int id)
        {
            try
            {
                return new Common().getNomClaseInterfaz(id);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "getNomClaseInterfaz", exc.StackTrace), exc.Message);
            }
        }

        public List<PermisosControlesUI> GetPermisosControlesPorUsuarioeInterface(int idusuario)
        {
            try
            {
                return new Common().GetPermisosControlesPorUsuarioeInterface(idusuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetPermisosControlesPorUsuarioeInterface", exc.StackTrace), exc.Message);
            }
        }

        public Permisos_ControlesPorUsuarios_Grid verifUsuariosGrid(Permisos_ControlesPorUsuarios_Grid liPer)
        {
            try
            {
                return new Common().verifUsuariosGrid(liPer);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "verifUsuariosGrid", exc.StackTrace), exc.Message);
            }
        }

        public bool PermisosUsuariosGridSaveChanges(Permisos_ControlesPorUsuarios_Grid per)
        {
            try
            {
                return new Common().PermisosUsuariosGridSaveChanges(per);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosUsuariosGridSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public bool PermisosPorControlSaveChanges(PermisosControlesUI perCon)
        {
            try
            {
                return new Common().PermisosPorControlSaveChanges(perCon);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosPorControlSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
