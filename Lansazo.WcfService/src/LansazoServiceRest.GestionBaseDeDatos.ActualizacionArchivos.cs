/*
 * Wraps Common's DeleteDB, backup, cloud, file update and service operations for REST callers;
 * only the two Parametros calls use the siigo member instead. The long operations come as
 * Begin/End pairs: Begin returns the IAsyncResult produced by Common, and the matching End passes
 * that same object to a newly created Common, so the IAsyncResult is the only link between the two
 * calls. Exceptions are logged through Log.Error(Log.AllMessages(...)) and replaced by null, false
 * or 0, while UploadFileList_V2 reports its outcome inside an ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// If Common throws while starting, the caller receives null instead of an IAsyncResult and
        /// has nothing to pass to EndDeleteDB.
        /// </summary>
        public IAsyncResult BeginDeleteDB(string[] DBNames, bool CreateBackUp, string Lic, AsyncCallback callback, Object asyncState)
        {
            try
            {
                return new Common().BeginDeleteDB(DBNames, CreateBackUp, Lic, callback, asyncState);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error DeleteDB"));
                return null;
            }
        }
        /// <summary>
        /// The nullable result separates a caught failure (null) from a false answer from Common.
        /// </summary>
        public bool? EndDeleteDB(IAsyncResult result)
        {
            try
            {
                return new Common().EndDeleteDB(result);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "CreateNewDB"));
                return null;
            }
        }
        /// <summary>
        /// Returns Common's text, or null if building it throws.
        /// </summary>
        public string fillInfoVersion()
        {
            try
            {
                return new Common().fillInfoVersion();
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error fillInfoVersion"));
                return null;
            }
        }
        /// <summary>
        /// ld is passed to Common unchanged and Common's list is returned as is; null means the
        /// call threw.
        /// </summary>
        public List<FileVersion> GetModifiedFilesToUpdate(List<FileVersion> ld)
        {
            try
            {
                return new Common().GetModifiedFilesToUpdate(ld);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "GetModifiedFilesToUpdate"));
                return null;
            }
        }
        public List<FileVersion> GetFileDlls()
        {
            try
            {
                return new Common().GetFileDlls();
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "GetFileDlls"));
                return null;
            }
        }

        /// <summary>
        /// A null return means the call threw, which a caller can tell apart from a tuple whose
        /// bool is false.
        /// </summary>
        public Tuple<string, bool> UploadFile(string path, byte[] data)
        {
            try
            {
                return new Common().UploadFile(path, data);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error UploadFile"));
                return null;
            }
        }
        /// <summary>
        /// Unlike UploadFile, a thrown exception and a false from Common both arrive as false.
        /// </summary>
        public bool UploadFileList(List<KeyValuePair<string, byte[]>> fileList)
        {
            try
            {
                return new Common().UploadFileList(fileList);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error UploadFileList"));
                return false;
            }
        }
        /// <summary>
        /// Reads the file list from the request body instead of parameters and always answers with
        /// an ErrorMessage: Estado 0 and an empty Descripcion when Common returns true, Estado -1
        /// with a fixed message when it returns false, and Estado -1 with the exception text when
        /// anything throws.
        /// </summary>
        public ErrorMessage UploadFileList_V2(System.IO.Stream body)
        {
            try
            {
                // The body must be JSON for a list of string and byte-array pairs; a malformed
                // body throws here and is reported through the catch below without reaching
                // Common.
                var list = General.DeserializeJsonBodyV2<List<KeyValuePair<string, byte[]>>>(body);

                bool success = new Common().UploadFileList(list);

                ErrorMessage em = new ErrorMessage();
                em.Estado = success ? 0 : -1;
                em.Descripcion = (success) ? string.Empty : "Ocurrio un error al subir los archivos";

                return em;
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error UploadFileList"));
                ErrorMessage em = new ErrorMessage();
                em.Estado = -1;
                em.Descripcion = Log.GetMessage(ex);
                return em;
            }
        }
        public Tuple<string, bool> ReplaceTempFiles(string tempfilename, string filename)
        {
            try
            {
                return new Common().ReplaceTempFiles(tempfilename, filename);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error ReplaceTempFiles"));
                return null;
            }
        }

        /// <summary>
        /// dbNames is an array, while ftpSites, ftpUsers and ftpPasswords are each single strings
        /// forwarded unchanged; how they are combined is left to Common.
        /// </summary>
        public IAsyncResult BeginGetDBsOnCloud(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState)
        {
            try
            {
                return new Common().BeginGetDBsOnCloud(Lic, dbNames, ftpSites, ftpUsers, ftpPasswords, callback, asyncState);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error GetDBsOnCloud"));
                return null;
            }
        }
        /// <summary>
        /// Pass the IAsyncResult returned by BeginGetDBsOnCloud; null comes back if Common throws.
        /// </summary>
        public IEnumerable<EntidadBaseUI2> EndGetDBsOnCloud(IAsyncResult result)
        {
            try
            {
                return new Common().EndGetDBsOnCloud(result);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error GetDBsOnCloud"));
                return null;
            }
        }
        /// <summary>
        /// Same parameter shape as BeginGetDBsOnCloud.
        /// </summary>
        public IAsyncResult BeginBackUpNube(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState)
        {
            try
            {
                return new Common().BeginBackUpNube(Lic, dbNames, ftpSites, ftpUsers, ftpPasswords, callback, asyncState);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error BackUpNube"));
                return null;
            }
        }
        public List<EntidadBaseUI2> EndBackUpNube(IAsyncResult result)
        {
            try
            {
                return new Common().EndBackUpNube(result);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error BackUpNube"));
                return null;
            }
        }
        /// <summary>
        /// bkPaths replaces the database names of the other cloud calls; the ftp texts are
        /// forwarded the same way.
        /// </summary>
        public IAsyncResult BeginDownloadNube(string Lic, string[] bkPaths, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState)
        {
            try
            {
                return new Common().BeginDownloadNube(Lic, bkPaths, ftpSites, ftpUsers, ftpPasswords, callback, asyncState);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error DownloadNube"));
                return null;
            }
        }
        /// <summary>
        /// The dictionary from Common maps text keys to byte contents; null on failure.
        /// </summary>
        public Dictionary<string, byte[]> EndDownloadNube(IAsyncResult result)
        {
            try
            {
                return new Common().EndDownloadNube(result);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error DownloadNube"));
                return null;
            }
        }
        /// <summary>
        /// Only the IAsyncResult passed in links this call to the work it completes, since a new
        /// Common is created here.
        /// </summary>
        public String EndCreateNewDB(IAsyncResult result)
        {
            try
            {
                return new Common().EndCreateNewDB(result);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error CreateNewDB"));
                return null;
            }
        }
        /// <summary>
        /// Uses the siigo member instead of a new Common per call.
        /// </summary>
        public List<string> ParametrosGrupos()
        {
            try
            {
                return siigo.ParametrosGrupos();
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error RepositoryCrud : FindAll_Paginated<Animal>"));
                return null;
            }
        }
        /// <summary>
        /// Also served by siigo; a failure returns 0.
        /// </summary>
        public int ParametrosRecursosMaxima()
        {
            try
            {
                return siigo.ParametrosRecursosMaxima();
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error Parametros_Recursos_De_Identidad_Maxima"));
                return 0;
            }
        }

        /// <summary>
        /// Returns Common's sequence for the given IAsyncResult, or null on failure.
        /// </summary>
        public IEnumerable<EntidadBaseUI2> EndGetBDNames(IAsyncResult result)
        {
            try
            {
                return new Common().EndGetBDNames(result);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error GetBDNames"));
                return null;
            }

        }
        /// <summary>
        /// bdNames is forwarded as is; the matching EndGetLocalBackUps takes the IAsyncResult
        /// returned here.
        /// </summary>
        public IAsyncResult BeginGetLocalBackUps(string[] bdNames, AsyncCallback callback, Object asyncState)
        {
            try
            {
                return new Common().BeginGetLocalBackUps(bdNames, callback, asyncState);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error GetLocalBackUps"));
                return null;
            }
        }
        public IEnumerable<EntidadBaseUI2> EndGetLocalBackUps(IAsyncResult result)
        {
            try
            {
                return new Common().EndGetLocalBackUps(result);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error GetLocalBackUps"));
                return null;
            }
        }
        /// <summary>
        /// Starts through Common; EndBackUpLocal then reports false both for a false result and for
        /// a thrown exception.
        /// </summary>
        public IAsyncResult BeginBackUpLocal(string[] dbNames, AsyncCallback callback, Object asyncState)
        {
            try
            {
                return new Common().BeginBackUpLocal(dbNames, callback, asyncState);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error BackUpLocal"));
                return null;
            }
        }
        public Boolean EndBackUpLocal(IAsyncResult result)
        {
            try
            {
                return new Common().EndBackUpLocal(result);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error BackUpLocal"));
                return false;
            }
        }
        /// <summary>
        /// Returns Common's text, or null if the call throws.
        /// </summary>
        public string StartAllLansazoServices()
        {
            try
            {
                return new Common().StartAllLansazoServices();
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error StartAllLansazoServices"));
                return null;
            }
        }
        /// <summary>
        /// Same shape as GetModifiedFilesToUpdate: ld goes to Common unchanged and null means a
        /// caught failure.
        /// </summary>
        public List<FileVersion> GetModifiedWinService(List<FileVersion> ld)
        {
            try
            {
                return new Common().GetModifiedWinService(ld);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "GetModifiedFilesToUpdate"));
                return null;
            }
        }
        /// <summary>
        /// EsStart picks between the start and stop paths in Common; user and password are
        /// forwarded untouched, and false covers both a false from Common and an exception.
        /// </summary>
        public bool StartOrStopLansazoService(string user, string password, bool EsStart)
        {
            try
            {
                return new Common().StartOrStopLansazoService(user, password, EsStart);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error StartOrStopLansazoService"));
                return false;
            }
        }
        /// <summary>
        /// Forwards the path, file bytes and credentials to Common; null means the call threw.
        /// </summary>
        public EntidadBaseUI UpdateFileLansazoService(string path, byte[] file, string user, string password)
        {
            try
            {
                return new Common().UpdateFileLansazoService(path, file, user, password);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error UpdateFileLansazoService"));
                return null;
            }
        }
    }
}
