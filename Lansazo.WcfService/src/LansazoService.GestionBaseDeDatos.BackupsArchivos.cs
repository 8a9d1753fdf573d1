/*
 * Exposes database deletion, local and cloud backups, file transfer and replacement, service
 * control and resource-parameter saves as service methods, each of which builds a new Common and
 * forwards its arguments unchanged. Begin/End pairs follow the IAsyncResult pattern: the caller
 * keeps what a Begin method returns and hands it to the matching End method to collect the
 * outcome. Every method catches any exception, writes it to the error log that GW.Instance gives
 * for the name "LansazoService", and returns a fallback value instead of rethrowing. Each call
 * works on its own Common instance, so no Common instance is shared between calls.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Media;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Starts deleting the named databases without waiting for the work to finish; CreateBackUp
        /// and Lic go to Common untouched, and the returned IAsyncResult is what EndDeleteDB later
        /// needs.
        /// </summary>
        public IAsyncResult BeginDeleteDB(string[] DBNames, bool CreateBackUp, string Lic, AsyncCallback callback, object asyncState)
        {
            try
            {
                // A fresh Common is created here and another one in EndDeleteDB, so the End call
                // runs on a different instance and can only reach the operation through the
                // IAsyncResult or through state kept outside the instance.
                return (new Common().BeginDeleteDB(DBNames, CreateBackUp, Lic, callback, asyncState));
            }
            catch (Exception ex)
            {
                // The logged record pairs the message from GestionDeError.SolicitarError with the
                // internal message from GestionDeError.MensajeInterno under the tag
                // "LansazoTrace"; every catch in this class part writes the same kind of record.
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                // A null IAsyncResult is the only sign the caller gets that starting failed; the
                // exception details exist only in the log.
                return null;
            }
        }
        /// <summary>
        /// The nullable return keeps a logged exception (null) apart from a false that Common
        /// itself reports.
        /// </summary>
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
        /// <summary>
        /// Returns Common's version string as is; null here can mean either a logged exception or a
        /// null that Common returned.
        /// </summary>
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
        /// <summary>
        /// Passes the caller's list ld straight to Common and returns the list Common builds; a
        /// null result signals a logged exception and is not the same as an empty list.
        /// </summary>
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
        /// <summary>
        /// Takes no input and returns Common's list of FileVersion entries, or null when the call
        /// throws.
        /// </summary>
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
        /// <summary>
        /// Returns Common's string-and-bool tuple unchanged; on an exception the whole tuple is
        /// null, so callers must check for null before reading Item1 or Item2.
        /// </summary>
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
        /// <summary>
        /// Sends every name-and-bytes pair in one call; false covers both a failure reported by
        /// Common and an exception caught here, and the log is the only way to tell them apart.
        /// </summary>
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
        /// <summary>
        /// The temporary name and the target name are forwarded in the given order, temporary
        /// first; as with UploadFile, a thrown exception yields a null tuple rather than a tuple
        /// holding false.
        /// </summary>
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
        /// <summary>
        /// The delete flag defaults to false and reaches Common exactly as passed; a thrown
        /// exception also ends in false, which looks the same as a save that Common reports as
        /// failed.
        /// </summary>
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
        /// <summary>
        /// Same pattern as ClientesParametrosRecursosSaveChanges for
        /// Clientes_Prospectos_DocRecursos2 records: delete is forwarded, and an exception gives
        /// false.
        /// </summary>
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
        /// <summary>
        /// Same save-or-delete forwarding for Inventarios_DocRecursos records, returning false on
        /// any exception.
        /// </summary>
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

        /// <summary>
        /// The FTP sites, users and passwords each arrive as a single string and are forwarded
        /// without splitting; the IAsyncResult returned here belongs to EndGetDBsOnCloud.
        /// </summary>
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
        /// <summary>
        /// The try covers only the call to Common; if the returned sequence is evaluated lazily,
        /// errors raised while the caller enumerates it are not caught or logged here.
        /// </summary>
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
        /// <summary>
        /// Takes the same license, database-name and FTP arguments as BeginGetDBsOnCloud; its
        /// IAsyncResult is meant for EndBackUpNube.
        /// </summary>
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
        /// <summary>
        /// Returns a List rather than a lazy sequence, so its contents are already in memory when
        /// the try block ends.
        /// </summary>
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
        /// <summary>
        /// Receives backup paths instead of database names alongside the FTP arguments;
        /// EndDownloadNube collects the result.
        /// </summary>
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
        /// <summary>
        /// Yields a dictionary from names to file bytes; null marks a logged exception, not an
        /// empty download.
        /// </summary>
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
        /// <summary>
        /// Completes a database-creation operation from an IAsyncResult the caller got earlier and
        /// returns Common's string, or null when completion throws.
        /// </summary>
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
        /// <summary>
        /// Common fills messageResult through the out parameter, and the instance name is the
        /// return value.
        /// </summary>
        public string GetInstanceNameFromWebConfig(out string messageResult)
        {
            try
            {
                return (new Common().GetInstanceNameFromWebConfig(out messageResult));
            }
            catch (Exception ex)
            {
                // C# requires an out parameter to be assigned on every path that returns, so the
                // catch clears it to null before logging.
                messageResult = null;
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }
        /// <summary>
        /// Returns Common's list of group names, or null on an exception.
        /// </summary>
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
        /// <summary>
        /// Returns Common's integer directly; any exception turns into 0.
        /// </summary>
        public int ParametrosRecursosMaxima()
        {
            try
            {
                return (new Common().ParametrosRecursosMaxima());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                // A genuine maximum of 0 and a logged failure both look like 0 to the caller.
                return 0;
            }
        }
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

        /// <summary>
        /// Forwards the file name and the NumFile index and returns Common's name-and-bytes pair.
        /// </summary>
        public KeyValuePair<string, byte[]> SendFileL(string fileName, int NumFile)
        {
            try
            {
                return (new Common().SendFileL(fileName, NumFile));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                // KeyValuePair is a struct and cannot be null, so failure returns its default,
                // whose Key and Value are both null; callers detect failure by checking those.
                return default(KeyValuePair<string, byte[]>);
            }
        }
        /// <summary>
        /// Starts sending the listed files to the client; the IAsyncResult is meant for
        /// EndDownloadFileToClient.
        /// </summary>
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
        /// <summary>
        /// Returns the downloaded files keyed by name, or null if finishing the operation throws.
        /// </summary>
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
        /// <summary>
        /// Completes a database-name lookup from the caller's IAsyncResult; exceptions raised later
        /// during enumeration escape this handler.
        /// </summary>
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
        /// <summary>
        /// Starts listing local backups for the given database names; pair the result with
        /// EndGetLocalBackUps.
        /// </summary>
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
        /// <summary>
        /// Returns Common's sequence of backup entries, or null after logging an exception.
        /// </summary>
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
        /// <summary>
        /// Starts a local backup of the named databases; EndBackUpLocal must receive the
        /// IAsyncResult returned here.
        /// </summary>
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
        /// <summary>
        /// Returns plain bool, so unlike EndDeleteDB a logged failure cannot be told apart from an
        /// unsuccessful backup.
        /// </summary>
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
        /// <summary>
        /// Returns Common's string result, or null when starting the services throws.
        /// </summary>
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
        /// <summary>
        /// Takes the caller's FileVersion list and returns the entries Common selects, following
        /// the same null-on-exception rule as GetModifiedFilesToUpdate.
        /// </summary>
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
        /// <summary>
        /// The credentials and EsStart flag are forwarded unchanged; Common chooses between
        /// starting and stopping, and false covers both its own refusal and an exception.
        /// </summary>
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
        /// <summary>
        /// Sends the target path, file bytes and credentials to Common in one call and returns its
        /// EntidadBaseUI, or null on an exception.
        /// </summary>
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
        /// <summary>
        /// ids defaults to null and is passed through unchanged, so how a missing id list is
        /// handled is decided inside Common.
        /// </summary>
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
        /// <summary>
        /// Unlike ParametrosRecursosGet, ids has no default here, so callers must pass an argument.
        /// </summary>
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
        /// <summary>
        /// Save-or-delete forwarding for Nomina_Contratos_DocRecursos records, with delete
        /// defaulting to false and any exception turning into false.
        /// </summary>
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
    }
}
