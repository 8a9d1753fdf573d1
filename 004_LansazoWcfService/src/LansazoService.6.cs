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
        public bool HistoricoConexionesGet()
        {
            try
            {
                return (new Common().HistoricoConexionesGet());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region ParticionDownloadBackupL
        public string[] ParticionDownloadBackupL(string fileName)
        {
            try
            {
                return (new Common().ParticionDownloadBackupL(fileName));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region SendFileL
        public KeyValuePair<string, byte[]> SendFileL(string fileName, int NumFile)
        {
            try
            {
                return (new Common().SendFileL(fileName, NumFile));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return default(KeyValuePair<string, byte[]>);
            }
        }
        #endregion

        #region BeginDownloadFileToClient
        public IAsyncResult BeginDownloadFileToClient(string[] fileNames, AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginDownloadFileToClient(fileNames, callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndDownloadFileToClient
        public Dictionary<string, byte[]> EndDownloadFileToClient(IAsyncResult result)
        {
            try
            {
                return (new Common().EndDownloadFileToClient(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region BeginGetBDNames
        public IAsyncResult BeginGetBDNames(AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginGetBDNames(callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndGetBDNames
        public IEnumerable<EntidadBaseUI2> EndGetBDNames(IAsyncResult result)
        {
            try
            {
                return (new Common().EndGetBDNames(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region BeginGetLocalBackUps
        public IAsyncResult BeginGetLocalBackUps(string[] bdNames, AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginGetLocalBackUps(bdNames, callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndGetLocalBackUps
        public IEnumerable<EntidadBaseUI2> EndGetLocalBackUps(IAsyncResult result)
        {
            try
            {
                return (new Common().EndGetLocalBackUps(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region BeginBackUpLocal
        public IAsyncResult BeginBackUpLocal(string[] dbNames, AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginBackUpLocal(dbNames, callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndBackUpLocal
        public bool EndBackUpLocal(IAsyncResult result)
        {
            try
            {
                return (new Common().EndBackUpLocal(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region BeginGetDBsOnCloud
        public IAsyncResult BeginGetDBsOnCloud(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginGetDBsOnCloud(Lic, dbNames, ftpSites, ftpUsers, ftpPasswords, callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndGetDBsOnCloud
        public IEnumerable<EntidadBaseUI2> EndGetDBsOnCloud(IAsyncResult result)
        {
            try
            {
                return (new Common().EndGetDBsOnCloud(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region BeginBackUpNube
        public IAsyncResult BeginBackUpNube(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginBackUpNube(Lic, dbNames, ftpSites, ftpUsers, ftpPasswords, callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndBackUpNube
        public List<EntidadBaseUI2> EndBackUpNube(IAsyncResult result)
        {
            try
            {
                return (new Common().EndBackUpNube(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region BeginDownloadNube
        public IAsyncResult BeginDownloadNube(string Lic, string[] bkPaths, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginDownloadNube(Lic, bkPaths, ftpSites, ftpUsers, ftpPasswords, callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndDownloadNube
        public Dictionary<string, byte[]> EndDownloadNube(IAsyncResult result)
        {
            try
            {
                return (new Common().EndDownloadNube(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region BeginCreateNewDB
        public IAsyncResult BeginCreateNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginCreateNewDB(DBName, TxtFile, NumFile, data, EsParticionado, callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndCreateNewDB
        public string EndCreateNewDB(IAsyncResult result)
        {
            try
            {
                return (new Common().EndCreateNewDB(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region BeginPruebaNewDB
        public void BeginPruebaNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, string valParMsg, string[] valRest)
        {
            new Common().BeginPruebaNewDB(DBName, TxtFile, NumFile, data, EsParticionado, valParMsg, valRest);
        }
        #endregion

        #region BeginDeleteDB
        public IAsyncResult BeginDeleteDB(string[] DBNames, bool CreateBackUp, string Lic, AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginDeleteDB(DBNames, CreateBackUp, Lic, callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region EndDeleteDB
        public bool? EndDeleteDB(IAsyncResult result)
        {
            try
            {
                return (new Common().EndDeleteDB(result));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region fillInfoVersion
        public string fillInfoVersion()
        {
            try
            {
                return (new Common().fillInfoVersion());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region GetModifiedFilesToUpdate
        public List<FileVersion> GetModifiedFilesToUpdate(List<FileVersion> ld)
        {
            try
            {
                return (new Common().GetModifiedFilesToUpdate(ld));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region GetFileDlls
        public List<FileVersion> GetFileDlls()
        {
            try
            {
                return (new Common().GetFileDlls());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion		

        #region UploadFile
        public Tuple<string, bool> UploadFile(string path, byte[] data)
        {
            try
            {
                return (new Common().UploadFile(path, data));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region UploadFileList
        public bool UploadFileList(List<KeyValuePair<string, byte[]>> fileList)
        {
            try
            {
                return (new Common().UploadFileList(fileList));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region ReplaceTempFiles
        public Tuple<string, bool> ReplaceTempFiles(string tempfilename, string filename)
        {
            try
            {
                return (new Common().ReplaceTempFiles(tempfilename, filename));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region updateWebConfigBindings
        public string updateWebConfigBindings()
        {
            try
            {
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
        public string StartAllLansazoServices()
        {
            try
            {
                return (new Common().StartAllLansazoServices());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region SecurityCreateRandomPassword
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
        public bool SecurityChangePassword(string user, string oldPassword, string newPassword, string nomEquipo, int idProcess)
        {
            try
            {
                return (new Common().SecurityChangePassword(user, oldPassword, newPassword, nomEquipo, idProcess));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }

        }
        #endregion

        #region GetModifiedWinService
        public List<FileVersion> GetModifiedWinService(List<FileVersion> ld)
        {
            try
            {
                return (new Common().GetModifiedWinService(ld));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region StartOrStopLansazoService
        public bool StartOrStopLansazoService(string user, string password, bool EsStart)
        {
            try
            {
                return (new Common().StartOrStopLansazoService(user, password, EsStart));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region UpdateFileLansazoService
        public EntidadBaseUI UpdateFileLansazoService(string path, byte[] file, string user, string password)
        {
            try
            {
                return (new Common().UpdateFileLansazoService(path, file, user, password));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region GetInstanceNameFromWebConfig
        public string GetInstanceNameFromWebConfig(out string messageResult)
        {
            try
            {
                return (new Common().GetInstanceNameFromWebConfig(out messageResult));
            }
            catch (Exception ex)
            {
                messageResult = null;
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region VerifySqlInstance
        public bool VerifySqlInstance(out string machineName, out string instanceName, out string messageResult, string esAdmin)
        {
            try
            {
                return (new Common().VerifySqlInstance(out machineName, out instanceName, out messageResult, esAdmin));
            }
            catch (Exception ex)
            {
                instanceName = null;
                messageResult = null;
                machineName = null;
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region ParametrosGrupos
        public List<string> ParametrosGrupos()
        {
            try
            {
                return (new Common().ParametrosGrupos());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region ParametrosRecursosMaxima
        public int ParametrosRecursosMaxima()
        {
            try
            {
                return (new Common().ParametrosRecursosMaxima());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return 0;
            }
        }
        #endregion

        #region ParametrosRecursosSaveChanges
        public bool ParametrosRecursosSaveChanges(Parametros_Recursos para)
        {
            try
            {
                return (new Common().ParametrosRecursosSaveChanges(para));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region ParametrosRecursosFind
        public IEnumerable<Parametros_Recursos> ParametrosRecursosFind(bool todos, string idRecurso, string idTipo, string descripcion)
        {
            try
            {
                return (new Common().ParametrosRecursosFind(todos, idRecurso, idTipo, descripcion));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region ParametrosRecursosGet
        public IEnumerable<Parametros_Recursos> ParametrosRecursosGet(int[] ids = null)
        {
            try
            {
                return (new Common().ParametrosRecursosGet(ids));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region ParametrosRecursosDisenadorGet
        public IEnumerable<Parametros_Recursos> ParametrosRecursosDisenadorGet(int[] ids)
        {
            try
            {
                return (new Common().ParametrosRecursosDisenadorGet(ids));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion

        #region TablaRecursosGet
        public IEnumerable<Parametros_RecursosUI> TablaRecursosGet(string idValor, int idInterfaz, string idvalorcad = "")
        {
            try
            {
                return (new Common().TablaRecursosGet(idValor, idInterfaz, idvalorcad));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        #endregion


        #region ContratosParametrosRecursosSaveChanges
        public bool ContratosParametrosRecursosSaveChanges(Nomina_Contratos_DocRecursos para, bool delete = false)
        {
            try
            {
                return (new Common().ContratosParametrosRecursosSaveChanges(para, delete));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region ClientesParametrosRecursosSaveChanges
        public bool ClientesParametrosRecursosSaveChanges(Clientes_DocRecursos para, bool delete = false)
        {
            try
            {
                return (new Common().ClientesParametrosRecursosSaveChanges(para, delete));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region ClientesParametrosRecursos2SaveChanges
        public bool ClientesParametrosRecursos2SaveChanges(Clientes_Prospectos_DocRecursos2 para, bool delete = false)
        {
            try
            {
                return (new Common().ClientesParametrosRecursos2SaveChanges(para, delete));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion

        #region InventariosParametrosRecursosSaveChanges
        public bool InventariosParametrosRecursosSaveChanges(Inventarios_DocRecursos para, bool delete = false)
        {
            try
            {
                return (new Common().InventariosParametrosRecursosSaveChanges(para, delete));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
        #endregion
    }
}
