/*
 * Forwards queries to Common for audit headers, cities, electronic documents, parameters,
 * permissions, closings, openings, payment forms and production routes. Unlike the fault-raising
 * wrappers, each catch here writes the exception through Conexion.LogFile.SaveExeptionLog and
 * returns null. A client therefore sees the same null for a failure as for a null answer from
 * Common. Each method creates its own Common and shares no state, and arguments pass unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Operations of ILansazoService that no SOAP file wrapped while their Common back end exists
    /// (their REST wrappers call the same methods), in the pattern of LansazoService.Plantillas.Automotores.cs:
    /// each forwards to Common; a failure is logged and answered with the type's default.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Returns Common's Encabezados_Mov list for the header; on error the result is null, not
        /// an empty list.
        /// </summary>
        public List<Encabezados_Mov> AuditoriaEncabezadosMovGetCast(int IdEncab)
        {
            try
            {
                return new Common().AuditoriaEncabezadosMovGetCast(IdEncab);
            }
            catch (Exception ex)
            {
                // The log line joins the operation label, ex.Message, a fixed separator and
                // RefExpErrors(ex). The return null follows on the same line, so nothing is
                // rethrown.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AuditoriaEncabezadosMovGetCast: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Same as the movement audit above, for Encabezados_Cont.
        /// </summary>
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

        /// <summary>
        /// City combos for one country id; an exception yields null rather than an empty sequence.
        /// </summary>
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

        /// <summary>
        /// disable and IdCiudades go to Common together; how disable affects the entries is decided
        /// there.
        /// </summary>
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

        /// <summary>
        /// All eleven arguments go to Common in declared order. The null defaults apply only to
        /// callers that omit them, and a null filter reaches Common as null.
        /// </summary>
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

        /// <summary>
        /// A map from int key to string. A failure returns null, not an empty dictionary, so
        /// callers that index it must check for null first.
        /// </summary>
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

        /// <summary>
        /// ToList inside the try forces the read here, so errors while enumerating are logged and
        /// turned into null like any other.
        /// </summary>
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

        /// <summary>
        /// One user's permissions for one control and interface, as a PermisosControlesUI object or
        /// null.
        /// </summary>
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

        /// <summary>
        /// The service name differs from the Common one (Encabezados_Cierres_FillsCombos); the log
        /// label uses the service name.
        /// </summary>
        public IEnumerable<CombosUI> CierresAnterioresFillsCombos()
        {
            try
            {
                return new Common().Encabezados_Cierres_FillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/CierresAnterioresFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// idCliente may be null and is passed as null to Aperturas_Anteriores_FillsCombos.
        /// </summary>
        public IEnumerable<CombosUI> AperturasAnterioresFillsCombos(int? idCliente)
        {
            try
            {
                return new Common().Aperturas_Anteriores_FillsCombos(idCliente);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AperturasAnterioresFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Payment forms for several headers at once, selected by the id array.
        /// </summary>
        public IEnumerable<Encabezados_Cierres_FormasPago> getCargarFormasPagoDocs(int[] IdEncabs)
        {
            try
            {
                return new Common().getCargarFormasPagoDocs(IdEncabs);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/getCargarFormasPagoDocs: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Routes are looked up three ways: here by movement id, in MovRutasProduccionFillCombos by
        /// route ids, and in InvRutasProduccionFillCombosByInv by inventory id.
        /// </summary>
        public List<EntidadBaseUI> MovRutasProduccionFillCombosByMov(int idMov)
        {
            try
            {
                return new Common().MovRutasProduccionFillCombosByMov(idMov);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MovRutasProduccionFillCombosByMov: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public List<EntidadBaseUI> MovRutasProduccionFillCombos(int[] idRutas)
        {
            try
            {
                return new Common().MovRutasProduccionFillCombos(idRutas);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MovRutasProduccionFillCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public List<EntidadBaseUI> InvRutasProduccionFillCombosByInv(int idInv)
        {
            try
            {
                return new Common().InvRutasProduccionFillCombosByInv(idInv);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/InvRutasProduccionFillCombosByInv: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// The strings Common lists for the header, or null on failure.
        /// </summary>
        public List<string> Encabezado_MovCruzadosList(int idEncab)
        {
            try
            {
                return new Common().Encabezado_MovCruzadosList(idEncab);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/Encabezado_MovCruzadosList: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// The same filters as DocElectronicosFind, plus estadoDoc last, returning VDocElectronicos
        /// rows; the argument order must match Common's.
        /// </summary>
        public IEnumerable<VDocElectronicos> DocElectronicosFind_V2(bool todos, DateTime? fechaIniRecep = null, DateTime? fechaFinRecep = null, DateTime? fechaIni = null, DateTime? fechaFin = null, string prefijo = null, string nroDoc = null, string tipoDoc = null, string nitEmisor = null, string tipoDocSincro = null, string nitReceptor = null, string estadoDoc = null)
        {
            try
            {
                return new Common().DocElectronicosFind_V2(todos, fechaIniRecep, fechaFinRecep, fechaIni, fechaFin, prefijo, nroDoc, tipoDoc, nitEmisor, tipoDocSincro, nitReceptor, estadoDoc);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/DocElectronicosFind_V2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Validation only: returns Common's ModificacionUI_V2, or null when an exception occurs,
        /// so callers must treat null as an error and not as a pass.
        /// </summary>
        public ModificacionUI_V2 EncabezadosMovValidate(Encabezados_Mov encMov)
        {
            try
            {
                return new Common().EncabezadosMovValidate(encMov);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/EncabezadosMovValidate: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// callback and asyncStatus go unchanged to Common, which starts the work and returns the
        /// IAsyncResult. If starting throws, null is returned and the exception is only logged.
        /// </summary>
        public IAsyncResult BeginParametrosFindorDefaultByDocs_Async(int[] Codigos, AsyncCallback callback, object asyncStatus)
        {
            try
            {
                return new Common().BeginParametrosFindorDefaultByDocs_Async(Codigos, callback, asyncStatus);
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while the call is being started reach this catch; ones
                // raised later in the asynchronous work do not pass through here.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/BeginParametrosFindorDefaultByDocs_Async: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

    }
}
