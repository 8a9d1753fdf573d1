using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Lansazo.DataAccess;
using Lansazo.General;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The database management back end of IZS_GestionBaseDeDatos (LansazoServiceRest.GestionBaseDeDatos.VersionesLicencias.cs calls it
    /// too): database versions (LansazoVersiones) and the scripts that bring a database to them,
    /// new databases restored from an uploaded backup, the backups kept here and on the licence's
    /// cloud FTP, and the licence's activation record. SQL Server is reached through the context's
    /// connection, as the backup code of Common.BackUpLocal.CursosProgramacion.cs and Common_New.cs does.
    /// Files: the backups under App_Data (Common_New.cs) and BackUp (Common.BackUpLocal.CursosProgramacion.cs), the scripts
    /// under Bin\Scripts (the folder GetModifiedFilesToUpdate keeps up to date); a script file's
    /// name starts with the version it brings the database to.
    /// </summary>
    public partial class Common
    {
        private static string CarpetaAppData => AppDomain.CurrentDomain.BaseDirectory + "App_Data";
        private static string CarpetaScripts => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bin", "Scripts");
        private const string SinLicencia = "No Ha Activado una Licencia";

        /// <summary>A SMO server on the context's connection.</summary>
        private static Server ServidorSql(MainEntities ctx)
        {
            return new Server(new ServerConnection(new Microsoft.Data.SqlClient.SqlConnection(ctx.Database.Connection.ConnectionString)));
        }

        /// <summary>The version a script file brings the database to: the number its name starts with (-1 when none).</summary>
        private static int VersionDeArchivo(string archivo)
        {
            Match m = Regex.Match(Path.GetFileName(archivo) ?? string.Empty, @"^\d+");
            return m.Success ? int.Parse(m.Value) : -1;
        }

        #region Versiones
        /// <summary>The database's version: the highest recorded in LansazoVersiones (0 when none).</summary>
        public int GetVersionBD()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.LansazoVersiones.Select(v => v.NumVersion).DefaultIfEmpty().Max();
            }
        }

        /// <summary>The version the service's scripts bring the database to: the highest script version in Bin\Scripts (0 when none).</summary>
        public int GetVersionBDTemp()
        {
            if (!Directory.Exists(CarpetaScripts)) return 0;
            return Directory.GetFiles(CarpetaScripts, "*.sql").Select(VersionDeArchivo).DefaultIfEmpty().Max();
        }

        /// <summary>The database's version (Key) and the version the service's scripts reach (Value).</summary>
        public KeyValuePair<int, int> GetVersionBD2()
        {
            return new KeyValuePair<int, int>(GetVersionBD(), GetVersionBDTemp());
        }

        public IEnumerable<LansazoVersiones> VersionesDBGet()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.LansazoVersiones.OrderBy(v => v.NumVersion).ToList();
            }
        }

        /// <summary>The lowest version recorded in LansazoVersiones (0 when none).</summary>
        public int VersionesMinima()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.LansazoVersiones.Select(v => v.NumVersion).DefaultIfEmpty().Min();
            }
        }

        /// <summary>
        /// Checks the script files given against the versions recorded: tempList gets the versions of
        /// the files not recorded yet (with the description given), in order; the answer holds those
        /// among them below the database's version (scripts skipped), and EsError says whether any was.
        /// </summary>
        public List<LansazoVersiones> VersionBDValidateError(string[] files, out bool EsError, string descripcion, out List<LansazoVersiones> tempList)
        {
            using (MainEntities ctx = new MainEntities())
            {
                List<int> registradas = ctx.LansazoVersiones.Select(v => v.NumVersion).ToList();
                int actual = registradas.DefaultIfEmpty().Max();
                tempList = (files ?? new string[0]).Select(VersionDeArchivo).Where(v => v >= 0 && !registradas.Contains(v)).Distinct().OrderBy(v => v)
                    .Select(v => new LansazoVersiones() { NumVersion = v, Descripcion = descripcion }).ToList();
                List<LansazoVersiones> errores = tempList.Where(v => v.NumVersion < actual).ToList();
                EsError = errores.Count > 0;
                return errores;
            }
        }
        #endregion

        #region Scripts
        /// <summary>Whether scripts wait in Bin\Scripts; with esDelete they are deleted (whether any was).</summary>
        public bool EsLoadScriptBD(bool esDelete)
        {
            if (!Directory.Exists(CarpetaScripts)) return false;
            string[] scripts = Directory.GetFiles(CarpetaScripts, "*.sql");
            if (esDelete)
                foreach (string script in scripts)
                    File.Delete(script);
            return scripts.Length > 0;
        }

        /// <summary>
        /// Whether scripts may run on the database now: no other session uses it. With accion 1 the
        /// message is first published to the users in the update message parameter (28, the one
        /// BeginPruebaNewDB writes).
        /// </summary>
        public bool CanRunScriptBD(string mensaje, int accion = 0)
        {
            if (accion == 1)
            {
                Parametros parametro = new Parametros() { ParametroID = 28, Valor = mensaje };
                MarkObjectTracker.MarkAsModified(parametro);
                ParametrosSaveChanges(new List<Parametros>() { parametro });
            }
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Database.SqlQuery<int>("select count(*) from sys.dm_exec_sessions where database_id = DB_ID() and session_id <> @@SPID and is_user_process = 1").First() == 0;
            }
        }

        /// <summary>Runs a script (batches split by GO) on the database: "OK", or the error.</summary>
        public string EjecutarScriptBD(string sqlquery)
        {
            using (MainEntities ctx = new MainEntities())
            {
                Server server = ServidorSql(ctx);
                try
                {
                    server.ConnectionContext.ExecuteNonQuery(sqlquery);
                    return "OK";
                }
                catch (Exception ex)
                {
                    EscribirEnLogError("Common.EjecutarScriptBD: " + MostrarExceptionCompleta(ex));
                    return ObtenerExceptionMasInterna(ex);
                }
                finally
                {
                    if (server.ConnectionContext.IsOpen)
                        server.ConnectionContext.Disconnect();
                }
            }
        }
        #endregion

        #region Bases de datos
        public string GetVersionWCF()
        {
            return VersionCompilacion;
        }

        /// <summary>Whether DBName may name a new database: a plain name that no database on the server has.</summary>
        public bool ValidateDBName(string DBName)
        {
            if (string.IsNullOrEmpty(DBName) || !Regex.IsMatch(DBName, @"^[A-Za-z_][A-Za-z0-9_]*$")) return false;
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Database.SqlQuery<int>("select count(*) from sys.databases where name = @p0", DBName).First() == 0;
            }
        }

        /// <summary>Keeps one part of an uploaded backup under App_Data (CreateNewDB joins the parts).</summary>
        public void ReceiveTempsBackup(string TempName, byte[] dataFile)
        {
            if (!Directory.Exists(CarpetaAppData))
                Directory.CreateDirectory(CarpetaAppData);
            File.WriteAllBytes(Path.Combine(CarpetaAppData, Path.GetFileName(TempName)), dataFile);
        }

        /// <summary>
        /// Restores the database DBName from the backup TxtFile: sent whole in dataFile, or in NumFile
        /// parts TxtFile.000, .001 ... received before (ReceiveTempsBackup). Its files go to the
        /// server's default folders under the new name. The answer tells the result; a failure holds
        /// " error: " (as BeginPruebaNewDB reads it).
        /// </summary>
        public string CreateNewDB(string DBName, string TxtFile, int NumFile, byte[] dataFile = null, bool EsParticionado = false)
        {
            if (!Directory.Exists(CarpetaAppData))
                Directory.CreateDirectory(CarpetaAppData);
            string bak = Path.Combine(CarpetaAppData, Path.GetFileName(TxtFile));
            if (EsParticionado)
            {
                using (FileStream destino = File.Create(bak))
                {
                    for (int i = 0; i < NumFile; i++)
                    {
                        string parte = bak + "." + i.ToString("000");
                        using (FileStream origen = File.OpenRead(parte))
                            origen.CopyTo(destino);
                        File.Delete(parte);
                    }
                }
            }
            else if (dataFile != null)
            {
                File.WriteAllBytes(bak, dataFile);
            }

            Server server = null;
            try
            {
                using (MainEntities ctx = new MainEntities())
                {
                    server = ServidorSql(ctx);
                    Restore restore = new Restore() { Action = RestoreActionType.Database, Database = DBName, ReplaceDatabase = false };
                    restore.Devices.AddDevice(bak, DeviceType.File);
                    string carpetaDatos = string.IsNullOrEmpty(server.Settings.DefaultFile) ? server.Information.MasterDBPath : server.Settings.DefaultFile;
                    string carpetaLog = string.IsNullOrEmpty(server.Settings.DefaultLog) ? server.Information.MasterDBLogPath : server.Settings.DefaultLog;
                    foreach (DataRow archivo in restore.ReadFileList(server).Rows)
                    {
                        string logico = archivo["LogicalName"].ToString();
                        bool esLog = archivo["Type"].ToString() == "L";
                        restore.RelocateFiles.Add(new RelocateFile(logico, Path.Combine(esLog ? carpetaLog : carpetaDatos, DBName + "_" + logico + (esLog ? ".ldf" : ".mdf"))));
                    }
                    restore.SqlRestore(server);
                }
                return "Base de datos " + DBName + " creada desde " + Path.GetFileName(bak);
            }
            catch (Exception ex)
            {
                EscribirEnLogError("Common.CreateNewDB: " + MostrarExceptionCompleta(ex));
                return "CreateNewDB " + DBName + " error: " + ObtenerExceptionMasInterna(ex);
            }
            finally
            {
                if (server != null && server.ConnectionContext.IsOpen)
                    server.ConnectionContext.Disconnect();
            }
        }

        /// <summary>The newest local backup (BackUp folder, BeginBackUpLocal) of the current database; empty when none.</summary>
        public string BkFileExists()
        {
            string carpeta = Environment.CurrentDirectory + @"\BackUp";
            if (!Directory.Exists(carpeta)) return string.Empty;
            string bd = GetCurrentBDName();
            return Directory.GetFiles(carpeta, bd + "-*.bak").Select(f => new FileInfo(f)).OrderByDescending(f => f.LastWriteTime)
                .Select(f => f.Name).FirstOrDefault() ?? string.Empty;
        }

        public string GetSqlVersion()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Database.SqlQuery<string>("select @@VERSION").First();
            }
        }

        public void GetLastBKFileVersion(string ftpSites, string ftpUsers, string ftpPasswords)
        {
            ErrorMessage resultado = GetLastBKFileVersion_V2(ftpSites, ftpUsers, ftpPasswords);
            if (resultado.ErrorCode != 0)
                throw new Exception(resultado.ErrorDescription);
        }

        /// <summary>
        /// Brings the newest cloud backup of the current database (uploaded by BeginBackUpNube as
        /// Bk_[db]_[date].bak under the licence's folder and a day folder) into App_Data: code 0 and
        /// the file's name, or the error.
        /// </summary>
        public ErrorMessage GetLastBKFileVersion_V2(string ftpSites, string ftpUsers, string ftpPasswords)
        {
            string lic = LicenciaSerial();
            if (string.IsNullOrEmpty(lic))
                return new ErrorMessage() { ErrorCode = 1, ErrorDescription = SinLicencia };
            FtpCloud ftp = new FtpCloud(ftpSites, ftpUsers, ftpPasswords, true).ChangeDirectory("/");
            if (ftp == null)
                return new ErrorMessage() { ErrorCode = 2, ErrorDescription = "No se pudo conectar con el servidor FTP" };
            ftp.CurrentDir = lic;
            string dia = ftp.GetDirectories().Select(d => Path.GetFileName(d)).Where(d => Regex.IsMatch(d, @"^\d{8}$")).OrderByDescending(d => d).FirstOrDefault();
            if (dia == null)
                return new ErrorMessage() { ErrorCode = 3, ErrorDescription = "No hay respaldos en la nube" };
            ftp.CurrentDir = lic + "/" + dia;
            string prefijo = "Bk_" + GetCurrentBDName() + "_";
            string archivo = ftp.GetDirectories().Select(d => Path.GetFileName(d)).Where(d => d.StartsWith(prefijo, StringComparison.OrdinalIgnoreCase)).OrderByDescending(d => d).FirstOrDefault();
            if (archivo == null)
                return new ErrorMessage() { ErrorCode = 3, ErrorDescription = "No hay respaldos en la nube" };
            if (!Directory.Exists(CarpetaAppData))
                Directory.CreateDirectory(CarpetaAppData);
            ftp.DownloadFile(Path.Combine(CarpetaAppData, archivo), archivo);
            return new ErrorMessage() { ErrorCode = 0, ErrorDescription = archivo };
        }

        /// <summary>The user databases of the server and the port it answers on.</summary>
        public List<BDInfo> GetBdApps()
        {
            using (MainEntities ctx = new MainEntities())
            {
                string puerto = Convert.ToString(ctx.Database.SqlQuery<int?>("select local_tcp_port from sys.dm_exec_connections where session_id = @@SPID").FirstOrDefault());
                return ctx.Database.SqlQuery<string>("select name from sys.databases where database_id > 4 order by name").ToList()
                    .Select(n => new BDInfo() { Name = n, Port = puerto }).ToList();
            }
        }

        public string GetCurrentBDName()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Database.Connection.Database;
            }
        }

        /// <summary>The service's log (LansazoTextWriterOutput.log): its last <paramref name="signal"/> lines, all when 0.</summary>
        public string GetLog(int signal)
        {
            if (!File.Exists(LansazoLog.FilePath)) return string.Empty;
            string[] lineas;
            using (FileStream fs = new FileStream(LansazoLog.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader sr = new StreamReader(fs))
                lineas = sr.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            return string.Join(Environment.NewLine, signal > 0 ? lineas.Skip(Math.Max(0, lineas.Length - signal)) : lineas);
        }

        /// <summary>Info of the server the service runs on (in the cloud): its setting of that key.</summary>
        public string GetInfoServerOnCloud(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>The application the service runs as: the root its licence is activated for (RootDeLaLicencia, Common.Licencia.cs).</summary>
        public string GetCurrentApp()
        {
            return RootDeLaLicencia();
        }
        #endregion

        #region Licencias
        /// <summary>The licence's serial (GetLicenceInfo, Common.Licencia.cs; null without activation).</summary>
        private string LicenciaSerial()
        {
            LicenceInfoUI licencia = GetLicenceInfo();
            return licencia == null ? null : licencia.EnterpriseSerial;
        }

        /// <summary>
        /// The licence server's answer to an activation request. No file names the licence server or
        /// how it is asked, so this stand-in refuses every request.
        /// </summary>
        private LicenceInfoUI LicenciaServidorConsultar(string licence, string PcName, string VersionAPP)
        {
            return new LicenceInfoUI() { ErrorCode = 1, IsApproved = 0, MachineName = PcName, RootWCF = RootDeLaLicencia(), ErrorMessage = "El servidor de licencias no aprobó la activación de " + licence };
        }

        /// <summary>The last licence review of this service (its activation's UltimaRevision); empty without activation.</summary>
        public string LicenceSelectLastUpdate()
        {
            Licencias activacion = LicenciasActivacionGet().FirstOrDefault();
            return activacion == null || activacion.UltimaRevision == null ? string.Empty : activacion.UltimaRevision.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>Writes the last licence review of this service's activations: empty when written, otherwise why not.</summary>
        public string LicenceInsertLastUpdate(string dateTime)
        {
            DateTime fecha = DateTime.Parse(dateTime);
            if (LicenciasActivacionGet().Count == 0) return SinLicencia;
            using (MainEntities ctx = new MainEntities())
            {
                ctx.Database.ExecuteSqlCommand("update master.dbo.LicenciasActivacion set UltimaRevision = @p0 where NomServidorWCF = @p1 and NomRootWCF = @p2",
                    fecha, ServidorDeLaLicencia(), RootDeLaLicencia());
            }
            return string.Empty;
        }

        /// <summary>Asks the licence server to activate the licence on this machine.</summary>
        public LicenceInfoUI LicenceInfoGetActivation(string licence, string PcName, string VersionAPP)
        {
            return LicenciaServidorConsultar(licence, PcName, VersionAPP);
        }

        /// <summary>Stores an activation once the licence server approves it (false when it does not).</summary>
        public bool LicenceInfoInsert(string data)
        {
            LicenceInfoUI aprobacion = LicenciaServidorConsultar(data, Environment.MachineName, VersionCompilacion);
            if (aprobacion.IsApproved == 0) return false;
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Database.ExecuteSqlCommand("insert into master.dbo.LicenciasActivacion (NomServidorWCF, NomRootWCF, Activacion, UltimaRevision) values (@p0, @p1, @p2, @p3)",
                    ServidorDeLaLicencia(), RootDeLaLicencia(), data, DateTime.Now) > 0;
            }
        }

        /// <summary>Whether the licence lets this version of the program run: an activation the licence server approves.</summary>
        public bool LicenceVerifyLock(Version appVersion)
        {
            Licencias activacion = LicenciasActivacionGet().FirstOrDefault();
            if (activacion == null) return false;
            return LicenciaServidorConsultar(activacion.Activacion, Environment.MachineName, appVersion.ToString()).IsApproved != 0;
        }

        /// <summary>Whether the licence connection is still open (null when there is no such connection).</summary>
        public bool? LicenceConnectionUserCheckIfIsAlive(string idConexion)
        {
            int id;
            if (!int.TryParse(idConexion, out id)) return null;
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.LicenciasActivacion_Conexiones.Where(c => c.IdConexion == id).Select(c => (bool?)c.EsActivo).FirstOrDefault();
            }
        }
        #endregion
    }
}
