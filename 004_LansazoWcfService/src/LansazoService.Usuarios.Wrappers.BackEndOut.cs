using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public int UsuarioAutenticar(string user, string password)
        {
            try
            {
                return new Common().UsuarioAutenticar(user, password);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuarioAutenticar", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Usuarios> UsuariosGet(int[] ids)
        {
            try
            {
                return new Common().UsuariosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosGet", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 UsuariosSaveChanges_V2(Usuarios usua)
        {
            try
            {
                return new Common().UsuariosSaveChanges(usua);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> UsuariosFillsCombos(bool todos, string esRol, string esEspecial)
        {
            try
            {
                return new Common().UsuariosFillsCombos(todos, esRol, esEspecial);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public List<UsuariosRolesPerteneceSelect_Result> UsuariosRolesPerteneceSelect(string idUsuarios)
        {
            try
            {
                return new Common().UsuariosRolesPerteneceSelect(idUsuarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosRolesPerteneceSelect", exc.StackTrace), exc.Message);
            }
        }

        public bool UsuariosActualizarFacConIvaIncl(string idUsuario)
        {
            try
            {
                return new Common().UsuariosActualizarFacConIvaIncl(idUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosActualizarFacConIvaIncl", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<int> UsuariosFindFacConIvaIncl(bool estado)
        {
            try
            {
                return new Common().UsuariosFindFacConIvaIncl(estado);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosFindFacConIvaIncl", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<CombosUI> UsuariosRolesGet()
        {
            try
            {
                return new Common().UsuariosRolesGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosRolesGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<CombosUI> UsuariosFillsCombosByActivo()
        {
            try
            {
                return new Common().UsuariosFillsCombosByActivo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosFillsCombosByActivo", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI UsuariosSaveChanges(Usuarios usua)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().UsuariosSaveChanges(usua));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
