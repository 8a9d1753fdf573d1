/*
 * Exposes the RIPS lookups (client id and internal code, warehouse id and code, affiliation types,
 * RIPS headers, consecutive numbers) and the user email and email-template tag queries as service
 * operations of the shared partial class. Each method creates its own Common instance, hands it
 * the call, and, for list results, copies each returned entity into a _NoRef object through that
 * type's New factory before returning the list. Ids that arrive as strings are turned into ints,
 * nullable ints or tilde-separated int arrays first. Every method catches any exception, logs it
 * through Common.LogErrorFactory and returns 0, null or false instead of throwing, so the return
 * value alone does not show whether an error occurred.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Management.Smo.Agent;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Métodos de Rips_Clientes

        /// <summary>
        /// Devuelve la llave primaria de un cliente conociendo su codigo
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public int Rips_GetIdClienteByCodigoInterno(string codigo)
        {
            // Any exception from the lookup is caught below, so the caller never receives it.
            try
            {
                return new Common().Rips_GetIdClienteByCodigoInterno(codigo);
            }
            catch (Exception ex)
            {
                // The log line holds only the innermost exception's message plus the outer
                // exception's stack trace.
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_GetCodigoInternoByIdCliente: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns 0 on failure, the same value an int caller receives as its fallback
                // elsewhere in this file.
                return 0;
            }
        }


        /// <summary>
        /// Devuelve el codigo interno de un cliente conociendo su llave primaria
        /// </summary>
        /// <param name="idCliente"></param>
        /// <returns></returns>
        public string Rips_GetCodigoInternoByIdCliente(int idCliente)
        {
            // Same wrapping as the id lookup: delegate, and on exception log and return a
            // fallback.
            try
            {
                return new Common().Rips_GetCodigoInternoByIdCliente(idCliente);
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_GetCodigoInternoByIdCliente: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns null on failure, so callers must check for null before using the code.
                return null;
            }
        }

        #endregion

        #region Métodos de Rips_TiposAfiliacion


        // Returns the affiliation types as a list of EntidadBaseUI, the type name suggesting UI
        // combo boxes; unlike the RIPS header methods, no _NoRef conversion is applied here.
        public List<EntidadBaseUI> Rips_TiposAfiliacionFillCombos()
        {
            try
            {
                return new Common().Rips_TiposAfiliacionFillCombos();
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_TiposAfiliacionFillCombos: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns null on failure rather than an empty list.
                return null;
            }
        }





        // Delegates to Common for an integer about affiliation types; the computation is not shown
        // here.
        public int Rips_TiposAfiliacionMaxima()
        {
            try
            {
                return new Common().Rips_TiposAfiliacionMaxima();
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_TiposAfiliacionMaxima: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns 0 on failure.
                return 0;
            }

        }

                #endregion

        #region Métodos de Rips_Encabezados
        /// <summary>
        /// Valida si el numero de ordenamiento ingresado ya existe en la base de datos de RIPS o no.
        /// </summary>
        /// <param name="NumOrdenamiento"></param>
        /// <returns></returns>
        public Boolean Rips_EncabezadosOrdenamientoValidarRepetidos(string NumOrdenamiento)
        {
            // The ordering number is passed to Common unchanged as a string, with no parsing or
            // trimming.
            try
            {
                return new Common().Rips_EncabezadosOrdenamientoValidarRepetidos(NumOrdenamiento);
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_EncabezadosOrdenamientoValidarRepetidos: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns false on failure, the same value as the "no duplicate" answer, so a
                // false does not prove the number is free.
                return false;
            }
        }



        /// <summary>
        /// Devuelve el código de una bodega dado su ID
        /// </summary>
        /// <param name="idBodega"></param>
        /// <returns></returns>
        public string Rips_GetCodigoBodegaByIdBodega(int idBodega)
        {
            // Delegates to Common with the id as received; no range check is made here.
            try
            {
                return new Common().Rips_GetCodigoBodegaByIdBodega(idBodega);
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_GetCodigoBodegaByIdBodega: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns null on failure.
                return null;
            }
        }

        /// <summary>
        /// Devuelve id de una bodega dado su codigo
        /// </summary>
        /// <param name="Abrev"></param>
        /// <returns></returns>
        public int Rips_GetIdBodegaByCodigoBodega(string Abrev)
        {
            // Reverse of the code lookup: the warehouse code string goes in and its int id comes
            // out.
            try
            {
                return new Common().Rips_GetIdBodegaByCodigoBodega(Abrev);
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_GetIdByCodigoBodega: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns 0 on failure.
                return 0;
            }
        }

        /// <summary>
        /// Devuelve la lista de encabezados de RIPS, opcionalmente filtrada por un encabezado
        /// y excluyendo los ids indicados.
        /// </summary>
        /// <param name="idencab"></param>
        /// <param name="idsExcluded"></param>
        /// <returns></returns>
        public List<VRips_Encabezados_NoRef> Rips_GetVRipsEncabezados(string idencab = null, string idsExcluded = null)
        {
            try
            {
                // This local shadows the type name inside the try block only; the catch below
                // still calls the static LogErrorFactory on the type.
                Common Common = new Common();

                // Blank or whitespace means "no header filter" and becomes null; "5" becomes 5,
                // while a non-numeric value such as "abc" throws FormatException and ends in the
                // catch with a null result.
                int? _idencab = string.IsNullOrWhiteSpace(idencab) ? null : int.Parse(idencab);
                // The excluded ids come as one tilde-separated string, for example "3~7~12"
                // becomes [3, 7, 12]. An empty segment as in "3~~7" makes int.Parse throw, so the
                // whole call returns null. A blank input passes null, not an empty array.
                int[] arrExl = string.IsNullOrWhiteSpace(idsExcluded) ? null : (from o in idsExcluded.Split('~') select int.Parse(o)).ToArray();
                // A second Common is created for the query; the one built above is not used for
                // it.
                var listRips_Enc = new Common().Rips_GetVRipsEncabezados(_idencab, arrExl);

                // Each entity is mapped through VRips_Encabezados_NoRef.New so the caller receives
                // a detached list.
                return (from o in listRips_Enc select VRips_Encabezados_NoRef.New(o)).ToList();

            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_GetVRipsEncabezados: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns null on failure, never an empty list.
                return null;
            }
        }

        /// <summary>
        /// Enlaza el Encabezado de RIPS con el Encabezado de Movimiento.
        /// </summary>
        /// <param name="idRip"></param>
        /// <param name="idEncabMov"></param>
        /// <returns></returns>
        public bool Rips_SetRipEncabezado(int idRip, string idEncabMov)
        {
            try
            {
                // Only null or "" become null; any other text is parsed, so whitespace such as " "
                // or a non-number throws and the method returns false. A valid number such as "42"
                // links the RIPS header idRip to movement header 42.
                return new Common().Rips_SetRipEncabezado(idRip, (idEncabMov is null || idEncabMov == "" ? null : int.Parse(idEncabMov)));
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_SetRipEncabezado: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns false on failure.
                return false;
            }
        }

        // Searches RIPS headers by any mix of people, inventory and movement ids, each arriving as
        // a string.
        public List<VRips_Encabezados_NoRef> Rips_VRipsEncabezadosFind(bool todos, string idPaciente, string idMedico, string idEnfermero, string idElaboro, string idSolicitante, string idConductor, string idInventario, string idEncabMov)
        {
            try
            {
                Common Common = new Common();

                // TryParse never throws: null (turned into ""), empty or non-numeric text all give
                // 0. For example "abc" and "" both reach Common as 0, the same as an explicit "0".
                // The same holds for each id parsed below.
                int.TryParse(idPaciente ?? "", out int idPaciente_);
                int.TryParse(idMedico ?? "", out int idMedico_);
                int.TryParse(idEnfermero ?? "", out int idEnfermero_);
                int.TryParse(idElaboro ?? "", out int idElaboro_);
                int.TryParse(idSolicitante ?? "", out int idSolicitante_);
                int.TryParse(idConductor ?? "", out int idConductor_);
                int.TryParse(idInventario ?? "", out int idInventario_);
                int.TryParse(idEncabMov ?? "", out int idEncabMov_);

                // Uses the local Common instance, unlike Rips_GetVRipsEncabezados, which builds a
                // second one.
                var listRips_Enc = Common.Rips_VRipsEncabezadosFind(todos, idPaciente_, idMedico_, idEnfermero_, idElaboro_, idSolicitante_, idConductor_, idInventario_, idEncabMov_);

                // Results are mapped to _NoRef objects exactly as in Rips_GetVRipsEncabezados.
                return (from o in listRips_Enc select VRips_Encabezados_NoRef.New(o)).ToList();

            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_VRipsEncabezadosFind: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns null on failure; since the id parsing above cannot throw, this is
                // reached only from the query or the mapping.
                return null;
            }
        }

        /// <summary>
        /// Valida si el numero de consecutivo ingresado ya existe en la base de datos de RIPS o no.
        /// </summary>
        /// <param name="NumConsecutivo"></param>
        /// <returns></returns>
        public Boolean Rips_EncabezadosConsecutivoValidarRepetidos(string NumConsecutivo)
        {
            try
            {
                // The consecutive number is passed through unchanged as a string.
                return new Common().Rips_EncabezadosConsecutivoValidarRepetidos(NumConsecutivo);
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_EncabezadosConsecutivoValidarRepetidos: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns false on failure, which looks the same as "not repeated" to the caller.
                return false;
            }
        }

        // Returns the new RIPS consecutive as a string produced by Common.
        public string Rips_ConsecutivoNuevo()
        {
            try
            {
                return new Common().Rips_ConsecutivoNuevo();
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_ConsecutivoNuevo: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns null on failure, so a caller must not use the result as a consecutive
                // without checking it.
                return null;
            }
        }

        // Counts the RIPS headers linked to the given movement header id.
        public int Rips_CountByIdEncabMov(int idEncabMov)
        {
            try
            {
                return new Common().Rips_CountByIdEncabMov(idEncabMov);
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_CountByIdEncabMov: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns 0 on failure, which a caller cannot tell apart from "no linked RIPS
                // headers".
                return 0;
            }
        }
        #endregion

        #region Métodos de Usuarios_Correos

        /// <summary>
        /// Devuelve una lista de correos de los usuarios indicados.
        /// </summary>
        /// <returns></returns>
        public List<Usuarios_Correos_NoRef> UsuariosCorreosGetByIdUsuario(string idsUsuario = null)
        {
            try
            {
                var Common = new Common();

                // Same tilde-separated format as the RIPS exclusions, e.g. "4~9" gives [4, 9].
                // This check uses IsNullOrEmpty, so whitespace-only input is not treated as
                // absent: int.Parse(" ") throws and the method returns null.
                int[] arrUsuaiio = string.IsNullOrEmpty(idsUsuario) ? null : (from o in idsUsuario.Split('~') select int.Parse(o)).ToArray();

                // A new Common serves the query, and the local instance above is left unused.
                var listUsu = new Common().UsuariosCorreosGetByIdUsuario(arrUsuaiio);

                // Each user email entity is copied into a Usuarios_Correos_NoRef.
                return (from o in listUsu select Usuarios_Correos_NoRef.New(o)).ToList();
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.UsuariosCorreosGetByIdUsuario: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);

                // Returns null on failure.
                return null;
            }
        }

        public List<Usuarios_Correos_NoRef> UsuariosCorreosGet(string idsEmail)
        {
            try
            {
                var Common = new Common();

                // The email ids follow the same rule: null or "" passes null, while "1~2" passes
                // [1, 2].
                int[] arrEmail = string.IsNullOrEmpty(idsEmail) ? null : (from o in idsEmail.Split('~') select int.Parse(o)).ToArray();

                var listUsu = new Common().UsuariosCorreosGet(arrEmail);

                // Same mapping as UsuariosCorreosGetByIdUsuario, so both methods return the same
                // shape.
                return (from o in listUsu select Usuarios_Correos_NoRef.New(o)).ToList();
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.UsuariosCorreosGet: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns null on failure.
                return null;
            }

        }

        #endregion

        #region Métodos de Usuarios_CorreosPlantillas

        public List<Usuarios_CorreosPlantillasTags_NoRef> UsuariosCorreosGetPlantillaTags(string idTipoPlantilla)
        {
            try
            {
                // A blank template type becomes null; "2" becomes 2, while non-numeric text throws
                // and the method returns null.
                int? _idTipoPlantilla = string.IsNullOrWhiteSpace(idTipoPlantilla) ? null : int.Parse(idTipoPlantilla);

                var listUsuT = new Common().UsuariosCorreosGetPlantillaTags(_idTipoPlantilla);

                // Each tag entity is copied into a Usuarios_CorreosPlantillasTags_NoRef.
                return (from o in listUsuT select Usuarios_CorreosPlantillasTags_NoRef.New(o)).ToList();
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.UsuariosCorreosGetPlantillaTags: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                // Returns null on failure rather than an empty list.
                return null;
            }
        }
        #endregion


    }
}
