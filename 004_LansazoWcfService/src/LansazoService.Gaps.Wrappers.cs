using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Operations of ILansazoService that no SOAP file wrapped while their Common back end exists
    /// (their REST wrappers call the same methods), in the pattern of LansazoService.5.Wrappers.cs:
    /// each forwards to Common; a failure is logged and answered with the type's default.
    /// </summary>
    public partial class LansazoService
    {
        public List<Encabezados_Mov> AuditoriaEncabezadosMovGetCast(int IdEncab)
        {
            try
            {
                return new Common().AuditoriaEncabezadosMovGetCast(IdEncab);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AuditoriaEncabezadosMovGetCast: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public List<Encabezados_Cont> AuditoriaEncabezadosContGetCast(int IdEncab)
        {
            try
            {
                return new Common().AuditoriaEncabezadosContGetCast(IdEncab);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AuditoriaEncabezadosContGetCast: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosByPais(int idPais)
        {
            try
            {
                return new Common().CiudadesFillsCombosByPais(idPais);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/CiudadesFillsCombosByPais: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosById(bool disable, int[] IdCiudades)
        {
            try
            {
                return new Common().CiudadesFillsCombosById(disable, IdCiudades);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/CiudadesFillsCombosById: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<DocElectronicos> DocElectronicosFind(bool todos, DateTime? fechaIniRecep = null, DateTime? fechaFinRecep = null, DateTime? fechaIni = null, DateTime? fechaFin = null, string prefijo = null, string nroDoc = null, string tipoDoc = null, string nitEmisor = null, string tipoDocSincro = null, string nitReceptor = null)
        {
            try
            {
                return new Common().DocElectronicosFind(todos, fechaIniRecep, fechaFinRecep, fechaIni, fechaFin, prefijo, nroDoc, tipoDoc, nitEmisor, tipoDocSincro, nitReceptor);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/DocElectronicosFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public Dictionary<int, string> ParametrosFindAll()
        {
            try
            {
                return new Common().ParametrosFindAll();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ParametrosFindAll: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public List<Permisos_ControlesPorUsuarios_Grid> GetPermisosControlesPorUsuarioGrid(int idusuario)
        {
            try
            {
                return new Common().GetPermisosControlesPorUsuarioGrid(idusuario).ToList();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/GetPermisosControlesPorUsuarioGrid: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public PermisosControlesUI GetPermisosPorUsuarioeInterface(int idusuario, int idcontrol, int idinterface)
        {
            try
            {
                return new Common().GetPermisosPorUsuarioeInterface(idusuario, idcontrol, idinterface);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/GetPermisosPorUsuarioeInterface: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

    }
}
