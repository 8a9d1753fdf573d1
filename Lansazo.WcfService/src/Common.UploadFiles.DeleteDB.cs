/*
 * Maintenance operations for the service's own installation and databases: dropping databases,
 * reporting the service's version, and updating the service's files. GetModifiedFilesToUpdate
 * compares a client's list of files and versions against the files under the service folder and
 * returns the ones that differ. UploadFileList takes files as names with gzip bytes and
 * decompresses them all. It writes each one as a .tmp file through UploadFile, and only then
 * copies each over its real file with ReplaceTempFiles. Every uploaded path passes through
 * GetPathInBase, which rejects paths that resolve outside the service folder. A version.json file
 * in that folder marks an upload in progress.
 */
using System.Diagnostics;
using System.IO;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    using System;
    using tt = System.Tuple<string, bool>;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;

    public partial class Common
    {
        /// <summary>
        /// Returns an already completed result whose Data is true when every named database was
        /// dropped and null otherwise, so false is never produced. With CreateBackUp, the local
        /// backup first runs to completion through BeginBackUpLocal and EndBackUpLocal. A failed
        /// backup returns null before any database is touched.
        /// </summary>
        public IAsyncResult BeginDeleteDB(string[] DBNames, bool CreateBackUp, string Lic, AsyncCallback callback, object asyncState)
        {
            bool? result = null;
            Microsoft.SqlServer.Management.Smo.Server server = null;
            try
            {
                if (CreateBackUp && !EndBackUpLocal(BeginBackUpLocal(DBNames, callback, asyncState)))
                    return new CompletedAsyncResult<bool?>(result);
                using (MainEntities context = new MainEntities())
                    using (var conStr = new Microsoft.Data.SqlClient.SqlConnection(context.Database.Connection.ConnectionString))
                    {
                        // SMO uses the same connection string as the Entity Framework context, so
                        // the databases dropped are on that server.
                        server = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(conStr));

                        // KillDatabase ends active connections and drops the database. If one name
                        // fails, the ones before it stay dropped and the result is null.
                        foreach (var item in DBNames)
                            server.KillDatabase(item);

                        result = true;
                    }
                return new CompletedAsyncResult<bool?>(result);
            }
            catch (Exception ex)
            {
                string.Concat("Error: ", ex.GetBaseException().Message, " StackTrace: ", ex.StackTrace).ToILog();
                // Disconnects SMO only when its connection was opened, so an error before the
                // server object existed needs no cleanup.
                if (server != null)
                    if (server.ConnectionContext.IsOpen)
                        server.ConnectionContext.Disconnect();

                result = null;

                return new CompletedAsyncResult<bool?>(result);
            }

        }

        /// <summary>
        /// Expects the object BeginDeleteDB returned; its Data is the outcome, true or null.
        /// </summary>
        public bool? EndDeleteDB(IAsyncResult result)
        {
            return (result as CompletedAsyncResult<bool?>).Data;
        }


        /// <summary>The version the service assembly was compiled with.</summary>
        private static string VersionCompilacion => typeof(Common).Assembly.GetName().Version.ToString();

        /// <summary>The service assembly's file version (Key) and its build time, the file's last write time (Value).</summary>
        private static KeyValuePair<string, DateTime> VersionCompilation
        {
            get
            {
                string assemblyPath = typeof(Common).Assembly.Location;
                return new KeyValuePair<string, DateTime>(FileVersionInfo.GetVersionInfo(assemblyPath).FileVersion, File.GetLastWriteTime(assemblyPath));
            }
        }

        /// <summary>The folder the service runs from (the base that GetModifiedFilesToUpdate compares files under).</summary>
        private static string PathVersion => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Three lines: the assembly version, the file version, then the service folder.
        /// </summary>
        public string fillInfoVersion()
        {
            return string.Format("{0}{1}{2}{3}{4}", VersionCompilacion, Environment.NewLine, VersionCompilation.Key, Environment.NewLine, PathVersion);
        }

        /// <summary>
        /// Returns the files whose client version differs from the one on disk. Each entry carries
        /// its client path and version and the local size in bytes, which is 0 when the file is
        /// missing. An empty list means either that nothing differs or that the input was refused
        /// or failed; errors are logged, not thrown.
        /// </summary>
        public List<FileVersion> GetModifiedFilesToUpdate(List<FileVersion> fileList)
        {
            List<FileVersion> returnFileList = new List<FileVersion>();
            List<FileVersion> modifiedFiles = new List<FileVersion>();

            try
            {
                StringCollection directories = new StringCollection();
                directories.Add(@"Bin");
                directories.Add(@"Bin\CashDraw");
                directories.Add(@"Bin\Scripts");
                directories.Add(@"Bin\LansazoDatabaseEdition");
                directories.Add(@"CD3");
                directories.Add(@"Reportes3");

                // Each of the six folders needs at least one entry for which
                // filter.MatchesFileVersion holds. If any folder has none, the whole list is
                // refused and an empty list is returned.
                foreach (string directory in directories)
                {
                    FileVersionFilter filter = new FileVersionFilter();
                    filter.ExpectedVersion = directory;

                    if (fileList.Where(filter.MatchesFileVersion).Count() == 0)
                    {
                        string.Concat("No se recibieron archivos del directorio ", filter.ExpectedVersion, ".").ToILog();
                        return returnFileList;
                    }
                }

                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                foreach (FileVersion file in fileList)
                {
                    Version version = new Version("0.0.0.0");
                    long fileSize = 0;
                    string filePath = basePath + file.path;

                    // .config files are never reported, and entries without a version are skipped.
                    if (Path.GetExtension(filePath) == ".config")
                    {
                        ("Archivo omitido: " + filePath).ToILog();
                    }
                    else if (file.version.Length == 0)
                    {
                        ("Archivo sin versión: " + filePath).ToILog();
                    }
                    else
                    {
                        if (File.Exists(filePath))
                        {
                            fileSize = new FileInfo(filePath).Length;
                            try
                            {
                                version = System.Reflection.AssemblyName.GetAssemblyName(filePath).Version;
                            }
                            catch (BadImageFormatException)
                            {
                                // Native files aren't assemblies, so their file version is used
                                // instead. If it doesn't parse, TryParse leaves version null,
                                // which never equals the client version, so the file is listed.
                                Version.TryParse(FileVersionInfo.GetVersionInfo(filePath).FileVersion, out version);
                            }
                        }

                        // A client version that doesn't parse throws, and the catch returns an
                        // empty list. Unset parts count as -1, so "1.2" doesn't equal 1.2.0.0.
                        if (new Version(file.version) != version)
                        {
                            modifiedFiles.Add(new FileVersion
                            {
                                path = file.path,
                                sizeFile = fileSize,
                                version = file.version
                            });
                        }
                    }
                }

                returnFileList = modifiedFiles;
                return returnFileList;

            }
            catch (Exception ex)
            {
                string.Concat("Error: ", ex.GetBaseException().Message, " StackTrace: ", ex.StackTrace).ToILog();
                return returnFileList;
            }

        }

        /// <summary>
        /// Lists the .dll files directly in Bin, without subfolders, giving the name, file version,
        /// description, last write time as local text, and size in whole kilobytes (1536 bytes
        /// gives 1). A missing Bin folder throws.
        /// </summary>
        public List<FileVersion> GetFileDlls()
        {
            string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + @"Bin", "*.dll");
            List<FileVersion> dllFiles = new List<FileVersion>();

            for (int i = 0; i < files.Length; i++)
            {
                string file = files[i];
                FileInfo currentfile = new FileInfo(file);

                var fileName = currentfile.Name;
                var fileVersion = Convert.ToString(FileVersionInfo.GetVersionInfo(file).FileVersion);
                var description = Convert.ToString(FileVersionInfo.GetVersionInfo(file).FileDescription);
                DateTime fileDate;
                fileDate = currentfile.LastWriteTime;
                string fdStg;
                fdStg = fileDate.ToString();
                long fileSize = currentfile.Length / 1024;

                dllFiles.Add(new FileVersion
                {
                    path = fileName,
                    version = fileVersion,
                    typeFile = description,
                    dateModified = fdStg,
                    sizeFile = fileSize
                });
            }
            return dllFiles;
        }

        /// <summary>
        /// Creates or overwrites the file at path under the service folder. Any failure, including
        /// a path outside that folder, returns (stack trace, false) instead of throwing.
        /// </summary>
        public Tuple<string, bool> UploadFile(string path, byte[] data)
        {
            try
            {
                var fs = new FileStream(GetPathInBase(AppDomain.CurrentDomain.BaseDirectory, path), FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(data, 0, data.Length);
                fs.Close();
                return new Tuple<string, bool>(string.Empty, true);
            }

            catch (Exception ex)
            {
                return new Tuple<string, bool>(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Returns true without writing anything while version.json is under 15 minutes old: a
        /// marker written 10 minutes ago blocks the upload, while one written 20 minutes ago is
        /// replaced. Otherwise it writes every file as .tmp first and then replaces the real files.
        /// A failure deletes the marker and throws, and files already replaced stay replaced.
        /// </summary>
        public bool UploadFileList(List<KeyValuePair<string, byte[]>> fileList)
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            var jsonFile = basePath + @"\version.json";
            bool returnvalue = false;

            if (File.Exists(jsonFile))
            {
                var fileCreationDate = File.GetLastWriteTime(jsonFile);
                var fileOldDate = DateTime.Now - fileCreationDate;
                if (fileOldDate.TotalMinutes <= 15)
                {
                    return true;
                }

                new FileStream(jsonFile, FileMode.OpenOrCreate, System.IO.FileAccess.Write).Close();
                File.Delete(jsonFile);
            }

            // The marker's handle stays open until the marker is deleted at the end of the upload.
            FileStream fsF = File.Create(jsonFile);
            returnvalue = true;

            // Every file is decompressed here, before anything is written, so invalid gzip data
            // throws before any .tmp file exists.
            List<TripleHolder<string, string, byte[]>> files = fileList.Select(ToKeyedTuple).ToList();

            foreach (var item in files)
            {
                tt result = UploadFile(item.Item1, item.Item3);

                if (!result.Item2)
                {
                    if (File.Exists(jsonFile))
                    {
                        fsF.Close();
                        File.Delete(jsonFile);
                    }

                    throw new Exception(string.Concat("El archivo ", item.Item2, " no fue copiado. Detalle: ", result.Item1));
                }
            }

            // Runs only after every .tmp file has been written.
            foreach (var item in files)
            {
                tt result = ReplaceTempFiles(item.Item1, item.Item2);

                if (!result.Item2)
                {
                    if (File.Exists(jsonFile))
                    {
                        fsF.Close();
                        File.Delete(jsonFile);
                    }

                    throw new Exception(string.Concat("No se reemplazó el archivo ", item.Item2, ". Detalle: ", result.Item1));
                }
            }

            if (File.Exists(jsonFile))
            {
                fsF.Close();
                File.Delete(jsonFile);
            }

            return returnvalue;
        }

        /// <summary>
        /// Resolves relativePath against basePath and throws UnauthorizedAccessException when the
        /// result leaves it. With base C:\App, "Bin\a.dll" gives C:\App\Bin\a.dll, while "..\a.dll"
        /// resolves to C:\a.dll and throws.
        /// </summary>
        private static string GetPathInBase(string basePath, string relativePath)
        {
            string root = Path.GetFullPath(basePath);
            // The trailing separator stops a sibling folder such as C:\AppOld from passing the
            // prefix check for C:\App.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(basePath + @"\" + relativePath);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException(string.Concat("La ruta ", relativePath, " está fuera del directorio de la aplicación."));
            return fullPath;
        }

        // An uploaded file (name, gzip contents) becomes (temporary name, name, contents): UploadFileList
        // writes every temporary file first and replaces the real ones only when all were written.
        private TripleHolder<string, string, byte[]> ToKeyedTuple(KeyValuePair<string, byte[]> file)
        {
            return new TripleHolder<string, string, byte[]>(file.Key + ".tmp", file.Key, DecompressGzip(file.Value));
        }

        /// <summary>
        /// Inflates the whole gzip stream into memory; data that isn't gzip throws.
        /// </summary>
        private byte[] DecompressGzip(byte[] sa)
        {
            byte[] aByte = null;

            using (var ms = new MemoryStream(sa))
            using (var output = new MemoryStream())
            using (var decompressor = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress))
            {
                decompressor.CopyTo(output);
                output.Close();
                // MemoryStream.ToArray still returns the bytes after Close.
                aByte = output.ToArray();
                decompressor.Close();
            }
            return aByte;
        }

        /// <summary>
        /// Copies the temporary file's bytes over the real file, creating it if absent, then
        /// deletes the temporary file. Both names must resolve inside the service folder. Any
        /// failure is logged and returned as (stack trace, false).
        /// </summary>
        public Tuple<string, bool> ReplaceTempFiles(string tempfilename, string filename)
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                string TempFileName = GetPathInBase(path, tempfilename);
                string FileName = GetPathInBase(path, filename);
                byte[] data = File.ReadAllBytes(TempFileName);
                var fs = new FileStream(FileName, FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(data, 0, data.Length);
                fs.Close();
                File.Delete(TempFileName);
                return new Tuple<string, bool>(string.Empty, true);


            }
            catch (Exception ex)
            {
                string.Concat("Error: ", ex.GetBaseException().Message, " StackTrace: ", ex.StackTrace).ToILog();
                return new Tuple<string, bool>(ex.StackTrace, false);
            }

        }
    }
}
