/*
 * Moves SQL Server database backups between this server and an FTP store organised by license
 * folder, with each operation exposed as a Begin/End pair. Each Begin method here does all its
 * work before returning and wraps the outcome in a CompletedAsyncResult. The matching End method
 * casts that result back and returns its Data, so an End call must receive the object from its own
 * Begin. BeginBackUpNube writes full backups to App_Data, uploads them to a per-day subfolder
 * under the license, and reports their remote paths. BeginGetDBsOnCloud lists such remote backups
 * for chosen databases, and BeginDownloadNube fetches named remote files into App_Data and returns
 * their bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;


namespace Lansazo.WcfService
{
    /// <summary>
    /// Clase común a todos los servicios wcf, incluye lo que es de uso común 
    /// Reducimos o deberíamos reducir las dependencias a la clase.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Walks the license folder two levels deep: each site folder except APP_DATA and HTDOCS,
        /// then each entry inside it. It keeps only the entries whose database part matches one of
        /// dbNames. The listing finishes before the method returns, and callback and asyncState are
        /// not used.
        /// </summary>
        public IAsyncResult BeginGetDBsOnCloud(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, object asyncState)
        {
            string nombreServer = String.Empty;
            var ftp = new FtpCloud(ftpSites, ftpUsers, ftpPasswords, true);
            ftp = ftp.ChangeDirectory("/");
            ftp.CurrentDir = Lic + "/";

            // Spaces are removed here because entry names are also stripped before comparing, so
            // "Mi Base" matches the entry "Mi Base_Copia".
            dbNames = dbNames.Select(d => d.Replace(" ", "")).ToArray();
            IEnumerable<string> BackUp = ftp.GetDirectories();
            List<EntidadBaseUI2> listBkFiles = new List<EntidadBaseUI2>();
            string nombreDirSite = "";
            foreach (var site in BackUp)
            {
                if (site == "APP_DATA" || site == "HTDOCS")
                {
                    continue;
                }
                else
                {
                    ftp.CurrentDir = Lic + "/" + site + "/";
                    nombreDirSite = site;
                }
                foreach (var db in ftp.GetDirectories())
                {
                    nombreServer = db.Replace(" ", "");
                    nombreDirSite = nombreDirSite.Replace(" ", "_");
                    // The database part is the text before the first underscore, so "Ventas_Copia"
                    // gives "Ventas". A name without "_" cannot contain "_" + site, so the else
                    // branch keeps the whole space-free name.
                    if (nombreServer.Contains("_"))
                        nombreServer = nombreServer.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[0];
                    else
                        nombreServer = nombreServer.Split(new[] { "_" + nombreDirSite }, StringSplitOptions.RemoveEmptyEntries)[0];

                    if (!dbNames.Contains(nombreServer))
                    {
                        continue;
                    }
                    var nBkF = new EntidadBaseUI2();
                    // The path is relative to the license folder, giving site + "/" + entry, e.g.
                    // "SiteA/Ventas_Copia".
                    nBkF.BackupPath = ftp.CurrentDir.Replace(Lic + "/", "") + db;
                    nBkF.DBName = db;
                    listBkFiles.Add(nBkF);
                }
            }
            return new CompletedAsyncResult<IEnumerable<EntidadBaseUI2>>(listBkFiles);
        }

        /// <summary>
        /// The as-cast yields null for a result of another type, which then throws
        /// NullReferenceException.
        /// </summary>
        public IEnumerable<EntidadBaseUI2> EndGetDBsOnCloud(IAsyncResult result)
        {
            var data = (result as CompletedAsyncResult<IEnumerable<EntidadBaseUI2>>).Data;
            return data;
        }
        /// <summary>
        /// Backs up each named database in full into App_Data and uploads it to
        /// Lic/&lt;yyyyMMdd&gt; on FTP, returning one entry per upload. Any exception is logged and
        /// turned into a result whose Data is null, so EndBackUpNube returns null instead of
        /// throwing. Files uploaded before the failure stay on FTP.
        /// </summary>
        public IAsyncResult BeginBackUpNube(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, object asyncState)
        {
            string sPath = AppDomain.CurrentDomain.BaseDirectory + "App_Data";

            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            bool banderaPartida = false;
            // Declared outside the try so the catch block can close its connection.
            Server serverLocal = null;

            List<EntidadBaseUI2> backUpFiles = new List<EntidadBaseUI2>();

            try
            {
                using (MainEntities ent = Conexion.ObtenerEntidades())
                using (SqlConnection sqlConn = Conexion.ConexionEF2(Conexion.ObtenerConexion(ent)))
                {
                    Lansazo.General.FtpCloud ftp = new Lansazo.General.FtpCloud(ftpSites, ftpUsers, ftpPasswords, true);
                    ftp = ftp.ChangeDirectory("/");

                    Microsoft.SqlServer.Management.Common.ServerConnection serverConnection = Common.GetConnectionServer(sqlConn);
                    serverLocal = new Server(serverConnection);

                    var dirs = ftp.GetDirectories().ToList();
                    ftp.CurrentDir = Lic;
                    // Folder names are upper-cased before the check, so an existing folder is
                    // recognised only when Lic is upper case. Otherwise MakeDirectory is called
                    // with an empty name while CurrentDir is the license folder.
                    if (!dirs.Select(d => d.ToUpper()).Contains(Lic))
                        ftp.MakeDirectory("");

                    var dirDir = ftp.GetDirectories().ToList();
                    string dirFecha = System.DateTime.Now.ToString("yyyyMMdd");
                    if (!dirDir.Any(d => d == dirFecha))
                        ftp.MakeDirectory(dirFecha);

                    // From here every database in this call uploads into the same Lic/yyyyMMdd
                    // folder.
                    ftp.CurrentDir = ftp.CurrentDir + "/" + dirFecha;

                    var fecha = System.DateTime.Now;

                    // One timestamp to the second serves the whole call, giving names like
                    // Bk_<db>_<yyyyMMddHHmmss>.
                    var sFecha = fecha.ToString("yyyyMMddHHmmss");

                    foreach (var nombreDb in dbNames)
                    {
                        banderaPartida = false;

                        Microsoft.SqlServer.Management.Smo.Backup backup = new Microsoft.SqlServer.Management.Smo.Backup();
                        backup.Action = Microsoft.SqlServer.Management.Smo.BackupActionType.Database;
                        string backUpDBName = "Bk_" + nombreDb + "_" + sFecha;
                        backup.BackupSetName = backUpDBName;
                        backup.BackupSetDescription = backUpDBName;
                        backup.Database = nombreDb;

                        // Any older file of the same name is deleted first, so the file device
                        // holds only this backup.
                        string backUpPath = sPath + @"\" + backUpDBName + ".bak";
                        if (File.Exists(backUpPath))
                        {
                            File.Delete(backUpPath);
                        }

                        backup.Devices.Add(new BackupDeviceItem(backUpPath, DeviceType.File));
                        backup.Incremental = false;
                        backup.LogTruncation = BackupTruncateLogType.TruncateOnly;
                        backup.SqlBackup(serverLocal);

                        string nombreArchivo = Path.GetFileName(backUpDBName) + ".bak";
                        // This is set after the backup file exists and before the upload, so every
                        // entry added below has EstaParticionada true.
                        banderaPartida = true;

                        ftp.UploadFile(backUpPath);

                        // Removing "Lic/" turns CurrentDir "ABC/yyyyMMdd" into
                        // "yyyyMMdd/Bk_...bak". DBName holds the file name, not the database name.
                        backUpFiles.Add(new EntidadBaseUI2
                        {

                            BackupPath = ftp.CurrentDir.Replace(Lic + "/", "") + "/" + nombreArchivo,
                            DBName = nombreArchivo,
                            EstaParticionada = banderaPartida,
                        });
                    }

                }

                return new CompletedAsyncResult<List<EntidadBaseUI2>>(backUpFiles);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog("Error: " + ex.GetBaseException().Message + "|||" + ex.StackTrace);
                // If the SMO connection is still open, it is closed so a failed run leaves nothing
                // connected.
                if (serverLocal != null)
                {
                    if (serverLocal.ConnectionContext.IsOpen)
                        serverLocal.ConnectionContext.Disconnect();
                }

                return new CompletedAsyncResult<List<EntidadBaseUI2>>(null);
            }
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for a result of another type, and Data is
        /// null after a failed backup.
        /// </summary>
        public List<EntidadBaseUI2> EndBackUpNube(IAsyncResult result)
        {
            var data = ((CompletedAsyncResult<List<EntidadBaseUI2>>)result).Data;
            return data;
        }

        /// <summary>
        /// Each bkPaths item is split on the character with code 195. The whole item is the remote
        /// name and the second field is the local file name, so an item without that character
        /// makes temp[1] throw IndexOutOfRangeException.
        /// </summary>
        public IAsyncResult BeginDownloadNube(string Lic, string[] bkPaths, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, object asyncState)
        {
            string serverName = "";
            string sPath = AppDomain.CurrentDomain.BaseDirectory;
            Lansazo.General.FtpCloud ftp = new Lansazo.General.FtpCloud(ftpSites, ftpUsers, ftpPasswords, true);
            ftp = ftp.ChangeDirectory("/");
            ftp.CurrentDir = Lic;
            Dictionary<string, byte[]> data = new Dictionary<string, byte[]>();
            string path = sPath + "App_Data";

            foreach (var backupPath in bkPaths)
            {
                    serverName = backupPath;
                    string[] temp = serverName.Split((char)195);
                    string localPath = path + "/" + temp[1];
                    // The caller chooses the name, so the resolved path must stay inside App_Data
                    // both as given and without spaces, the form read back below. For example,
                    // "../web.config" raises ArgumentException.
                    if (!IsInsideFolder(path, localPath) || !IsInsideFolder(path.Replace(" ", ""), localPath.Replace(" ", "")))
                        throw new ArgumentException("Ruta de respaldo no válida: " + temp[1]);
                    ftp.DownloadFile(localPath, serverName);
                    // Key and read path both drop spaces, and a repeated name makes Add throw
                    // ArgumentException.
                    data.Add(temp[1].Replace(" ", ""), File.ReadAllBytes(localPath.Replace(" ", "")));
            }
            return new CompletedAsyncResult<Dictionary<string, byte[]>>(data); 
        }

        private static bool IsInsideFolder(string baseFolder, string candidate)
        {
            // The trailing separator stops a sibling such as App_Data2 from passing as inside
            // App_Data. GetFullPath resolves ".." before the ordinal, case-insensitive prefix
            // test.
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(candidate).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the name-to-bytes map, and a result of another type throws InvalidCastException.
        /// </summary>
        public Dictionary<string, byte[]> EndDownloadNube(IAsyncResult result)
        {
            var data = ((CompletedAsyncResult<Dictionary<string, byte[]>>)result).Data;
            return data;
        }

        public string EndCreateNewDB(IAsyncResult result)
        {
            // Because of the as-cast, a mismatched result throws NullReferenceException.
            return (result as CompletedAsyncResult<string>).Data;
        }
    }
}
