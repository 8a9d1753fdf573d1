/*
 * Exposes database creation, web configuration binding updates, password and AES helpers, login,
 * password change and resource-table lookups as operations of the service class. Each operation
 * hands its arguments unchanged to a freshly constructed Common object and returns whatever that
 * object returns. No state is shared between calls, because every method builds its own Common, so
 * nothing in these members depends on call order. Failures are contained at this boundary: the
 * exception is written to the error log opened under LansazoService with the LansazoTrace label,
 * and the caller gets null for reference results or false for the password change.
 * BeginPruebaNewDB is the one member without this guard.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Media;

namespace Lansazo.WcfService
{
    public partial class LansazoService : ILansazoService,
                                                    IZS_Bodegas,
                                                    IZS_Unidades,
                                                    IZS_Empresas,
                                                    IZS_UnidadesTipos,
                                                    IZS_Lotes,
                                                    IZS_Clientes,
                                                    IZS_Productos,
                                                    IZS_ClientesZona1,
                                                    IZS_ClientsZona2,
                                                    IZS_ClientsZona3,
                                                    IZS_InventariosListas,
                                                    IZS_ClientesAgrup1,
                                                    IZS_ClientesAgrup2,
                                                    IZS_ClientesAgrup3,
                                                    IZS_Servicios,
                                                    IZS_InventariosAgrup1,
                                                    IZS_InventariosAgrup2,
                                                    IZS_EmpresasActividades,
                                                    IZS_Sucursales,
                                                    IZS_CentrosDeCostos,
                                                    IZS_Ciudades,
                                                    IZS_Cuentas,
                                                    IZS_ClientesTiposDirecciones,
                                                    IZS_Usuarios,
                                                    IZS_PermisosInterfacesUsuarios,
                                                    IZS_Parametros,
                                                    IZS_Prefijos,
                                                    IZS_Monedas,
                                                    IZS_FormasDePago,
                                                    IZS_Encabezados,
                                                    IZS_Documentos,
                                                    IZS_ListasDePrecio,
                                                    IZS_EncabezadosMov,
                                                    IZS_EncabezadosCont,
                                                    IZS_InventariosExistencias,
                                                    IZS_Inventarios,
                                                    IZS_Generales,
                                                    IZS_MediosMagneticos,
                                                    IZS_Paises,
                                                    IZS_VCrucesTodosDocs,
                                                    IZS_PlantillasDocumentos,
                                                    IZS_Automotores,
                                                    IZS_GestionBaseDeDatos,
                                                    IZS_Utilidades,
                                                    IZS_Prospectos,
                                                    IZS_ParametrosRecursos,
                                                    IZS_Menu,
                                                    IZS_Nomina,
                                                    IZS_Auditorias,
                                                    IZS_ImportarDatos,
                                                    IZS_Chat,
                                                    IZS_Email,
                                                    IZS_RIPS,
                                                    IZS_Contabilizaciones,
                                                    IZS_Correos,
                                                    IZS_Financiar,
                                                    IZS_ClasifImpto,
                                                    IZS_Balanzas,
                                                    IZS_Inventarios_Balanzas,
                                                    IZS_PropiedadHorizonta,
                                                    IZS_EncabezadosMesas,
                                                    IZS_Impuestos,
                                                    IZS_ConciliacionBancaria,
                                                    IZS_Tareas,
                                                    IZS_Treeview,
                                                    IZS_InterfacesLlaves,
                                                    IZS_AlertasPermisosUsuarios,
                                                    IZS_CalendariosImpuestos,
                                                    IZS_CalendariosFestivos,
                                                    IZS_Departamentos,
                                                    IZS_EmpresasResolucionFacturacion,
                                                    IZS_HistoriaClinica,
                                                    IZS_CostoPromedio,
                                                    IZS_CodigosImpresora,
                                                    IZS_Tickets,
                                                    IZS_IFRS,
                                                    IZS_ActivosFijos,
                                                    IZS_Produccion,
                                                    IZS_ProduccionAgrup1,
                                                    IZS_ProduccionAgrup2,
                                                    IZS_CierreYAperturaArqueoCaja,
                                                    IZS_InventarioColoresYTallas,
                                                    IZS_Synchronization,
                                                    IZS_InterfazPOS,
                                                    IZS_FacturacionElectronica,
                                                    IZS_CodigoDeBarras,
                                                    IZS_MaximosYMinimos,
                                                    IZS_ClientesPuntos,
                                                    IZS_PreciosPersonalizados,
                                                    IZS_Web,
                                                    IZS_InteligenciaArtificial,
                                                    IZS_DocElectronicos
    {
        #region  HistoricoConexionesGet
        #endregion

        #region ParticionDownloadBackupL
        #endregion

        #region SendFileL
        #endregion

        #region BeginDownloadFileToClient
        #endregion

        #region EndDownloadFileToClient
        #endregion

        #region BeginGetBDNames
        #endregion

        #region EndGetBDNames
        #endregion

        #region BeginGetLocalBackUps
        #endregion

        #region EndGetLocalBackUps
        #endregion

        #region BeginBackUpLocal
        #endregion

        #region EndBackUpLocal
        #endregion

        #region BeginGetDBsOnCloud
        #endregion

        #region EndGetDBsOnCloud
        #endregion

        #region BeginBackUpNube
        #endregion

        #region EndBackUpNube
        #endregion

        #region BeginDownloadNube
        #endregion

        #region EndDownloadNube
        #endregion

        #region BeginCreateNewDB
        // Passes the database name, file name, file number, byte payload, flag, callback and state
        // straight through to Common, which produces the IAsyncResult for the Begin/End
        // asynchronous pattern that the AsyncCallback and asyncState parameters belong to; the
        // result is returned as is.
        public IAsyncResult BeginCreateNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, AsyncCallback callback, object asyncState)
        {
            // The guard covers both the construction of Common and the start call, but it only
            // catches exceptions thrown synchronously before the IAsyncResult is returned;
            // anything raised later on the asynchronous path happens after this block has exited.
            try
            {
                return (new Common().BeginCreateNewDB(DBName, TxtFile, NumFile, data, EsParticionado, callback, asyncState));
            }
            catch (Exception ex)
            {
                // Builds a DetallesError from GestionDeError.Error, the text from SolicitarError
                // and MensajeInterno for the exception, and the LansazoTrace label, then writes it
                // to the log obtained for LansazoService; the same line recurs in every guarded
                // member, so a change to the logged format has to be repeated in each one.
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                // Returning null instead of rethrowing means a failed start gives the caller
                // neither an IAsyncResult nor an exception, so callers have to check for null
                // before using the result with the matching End call.
                return null;
            }
        }
        #endregion

        #region EndCreateNewDB
        #endregion

        #region BeginPruebaNewDB
        // Takes the same database name, file, number, payload and flag as BeginCreateNewDB, plus a
        // message string and a string array, but it has no callback and returns nothing, so the
        // only outcome visible from here is whether the call throws.
        public void BeginPruebaNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, string valParMsg, string[] valRest)
        {
            // Nothing is caught here, so when Common or its constructor fails, nothing is written
            // to the LansazoService log and the exception goes straight to whatever called this
            // method.
            new Common().BeginPruebaNewDB(DBName, TxtFile, NumFile, data, EsParticionado, valParMsg, valRest);
        }
        #endregion

        #region BeginDeleteDB
        #endregion

        #region EndDeleteDB
        #endregion

        #region fillInfoVersion
        #endregion

        #region GetModifiedFilesToUpdate
        #endregion

        #region GetFileDlls
        #endregion		

        #region UploadFile
        #endregion

        #region UploadFileList
        #endregion

        #region ReplaceTempFiles
        #endregion

        #region updateWebConfigBindings
        // Takes no input and returns the string that Common produces for the binding update; a
        // null result is ambiguous, because the catch below also yields null, so only the log can
        // tell a failure apart from a null returned by Common.
        public string updateWebConfigBindings()
        {
            try
            {
                // Whatever work the update does is done inside Common; this layer adds only the
                // exception logging around it.
                return (new Common().updateWebConfigBindings());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region StartAllLansazoServices
        #endregion

        #region SecurityCreateRandomPassword
        // The requested length is passed on without any check, so zero, negative or very large
        // values are handled entirely by Common, and if Common throws for them the caller receives
        // null rather than an error.
        public string SecurityCreateRandomPassword(int passwordLenght)
        {
            try
            {
                return (new Common().SecurityCreateRandomPassword(passwordLenght));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region SecurityEncodePassword
        // The clear text and the salt are forwarded unchanged and in this order; because both are
        // strings, swapping them at a call site would compile and would not be noticed here.
        public string SecurityEncodePassword(string clearText, string salt)
        {
            try
            {
                return (new Common().SecurityEncodePassword(clearText, salt));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region SecurityEncryptAES
        // No key is taken as a parameter, so whatever key material the encryption uses is supplied
        // inside Common, not by the caller.
        public string SecurityEncryptAES(string clearText)
        {
            try
            {
                return (new Common().SecurityEncryptAES(clearText));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region SecurityDecryptAES
        // Input that makes Common throw, such as text it cannot decrypt, ends as a logged error
        // and a null return, the same result as any other failure in this method.
        public string SecurityDecryptAES(string encryptText)
        {
            try
            {
                return (new Common().SecurityDecryptAES(encryptText));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region SecurityLogin3
        // Differs from SecurityLogin2 only in having no token argument and in returning
        // LoginResponse2; the machine name and process id are passed through to Common in the same
        // positions.
        public LoginResponse2 SecurityLogin3(string user, string password, string nomEquipo, int idProcess)
        {
            try
            {
                return (new Common().SecurityLogin3(user, password, nomEquipo, idProcess));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region SecurityLogin2
        // The token is the only extra input compared with SecurityLogin3, and it goes to Common in
        // the fourth position, after the machine name and before the process id.
        public LoginResponse SecurityLogin2(string user, string password, string nomEquipo, string token, int idProcess)
        {
            try
            {
                return (new Common().SecurityLogin2(user, password, nomEquipo, token, idProcess));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region SecurityChangePassword
        // Returns false both when Common reports the change as not made and when an exception
        // occurs, so a false result alone does not say which of the two happened; only the log
        // tells them apart.
        public bool SecurityChangePassword(string user, string oldPassword, string newPassword, string nomEquipo, int idProcess)
        {
            try
            {
                return (new Common().SecurityChangePassword(user, oldPassword, newPassword, nomEquipo, idProcess));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                // False is used here where the other members return null, because a bool result
                // cannot carry null.
                return false;
            }

        }
        #endregion

        #region GetModifiedWinService
        #endregion

        #region StartOrStopLansazoService
        #endregion

        #region UpdateFileLansazoService
        #endregion

        #region GetInstanceNameFromWebConfig
        #endregion

        #region VerifySqlInstance
        #endregion

        #region ParametrosGrupos
        #endregion

        #region ParametrosRecursosMaxima
        #endregion

        #region ParametrosRecursosSaveChanges
        #endregion

        #region ParametrosRecursosFind
        #endregion

        #region ParametrosRecursosGet
        #endregion

        #region ParametrosRecursosDisenadorGet
        #endregion

        #region TablaRecursosGet
        // The optional idvalorcad defaults to an empty string, and that default is passed on
        // explicitly to Common, so a caller that omits it gets the same call as one that passes an
        // empty string.
        public IEnumerable<Parametros_RecursosUI> TablaRecursosGet(string idValor, int idInterfaz, string idvalorcad = "")
        {
            try
            {
                // Because the return type is IEnumerable, any deferred sequence that Common
                // returns is enumerated by the caller after this method has exited, and exceptions
                // raised during that enumeration are neither caught nor logged here.
                return (new Common().TablaRecursosGet(idValor, idInterfaz, idvalorcad));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                // On failure the caller gets null, not an empty sequence, so a null check is
                // needed before enumerating the result.
                return null;
            }
        }
        #endregion


        #region ContratosParametrosRecursosSaveChanges
        #endregion

        #region ClientesParametrosRecursosSaveChanges
        #endregion

        #region ClientesParametrosRecursos2SaveChanges
        #endregion

        #region InventariosParametrosRecursosSaveChanges
        #endregion
    }
}
