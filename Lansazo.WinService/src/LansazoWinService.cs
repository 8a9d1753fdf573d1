/*
 * A Windows service that runs on a one-minute timer. It makes full SQL Server backups and can also
 * run an audit procedure and an average-cost procedure, against databases found through IIS
 * applications or listed per instance in appSettings. OnStart parses the schedules and hands the
 * first work to DoUpdate on its own thread, which then arms the timer; each tick pauses the timer,
 * advances the per-task elapsed counters and calls OnUpdateServices for whichever task is due.
 * OnUpdateServices rereads appSettings, walks each IIS root's web.config files to build a Server
 * connection and a database list, then dispatches to the audit, cost or backup routine. Backups
 * are gzip-compressed and optionally sent over FTP, and a success stamps UltimoBackUp in the exe
 * config, which the schedulers read on later ticks.
 */
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using System.Xml;
using Lansazo.General;


namespace Lansazo.WinService
{
    public class LansazoWinService : ServiceBase
    {
        
        #region ... Properties & fields .....

        /// <summary>
        /// Host name matched against NomServidorWCF when LicenceInfoUPDT looks up the activation
        /// row in master.
        /// </summary>
        public string ServerName { get; set; }
        /// <summary>
        /// Semicolon-separated list of IIS roots; each entry selects the applications whose
        /// lower-cased path contains the entry followed by "/basedatos_".
        /// </summary>
        public string RootName { get; set; }
        /// <summary>
        /// Backup period in interval mode, compared both with the tick-counted elapsedTime and with
        /// wall-clock time since UltimoBackUp.
        /// </summary>
        public TimeSpan Intervalo { get; set; }
        /// <summary>
        /// Time of day for hour mode; a backup runs on the first tick at or after it on a day that
        /// has no backup yet.
        /// </summary>
        public TimeSpan Hora { get; set; }
        /// <summary>
        /// Local root folder; each .bak and .gz is written under BackUpFolder\BackUpFTPPath.
        /// </summary>
        public string BackUpFolder { get; set; }
        /// <summary>
        /// true selects esIntervalo_time scheduling and false selects esHora_time; it is set only
        /// in OnStart.
        /// </summary>
        public bool esIntervalo { get; set; }
        public bool ToFTP { get; set; }
        /// <summary>
        /// When true, compressed files are queued and uploaded after every database in the run has
        /// been backed up, instead of one by one.
        /// </summary>
        public bool SubidaMasiva { get; set; }
        public TimeSpan IntervaloAudit { get; set; }
        public TimeSpan IntervaloCostoProm { get; set; }
        /// <summary>
        /// Subfolder name used both locally and on the FTP server: the license serial for IIS
        /// roots, or the literal "Sin-Licencia" for instance backups.
        /// </summary>
        public string BackUpFTPPath { get; set; }
        /// <summary>
        /// Removes the local .gz after upload, and only when FTP data was obtained.
        /// </summary>
        public bool DelBackupLocal { get; set; }
        public bool EsCostoPromedio { get; set; }
        public bool EsAuditoria { get; set; }
        /// <summary>
        /// Read once in OnStart; makes DoUpdate run a backup at startup whatever UltimoBackUp
        /// holds.
        /// </summary>
        public bool EsLoad { get; set; }
        /// <summary>
        /// Server, User, Password and Database hold several entries separated by the (S), (U), (P)
        /// and (DB) markers; BackUpsByInstances splits them into parallel arrays.
        /// </summary>
        public string Server { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Database { get; set; }
        public bool EsPorInstancia { get; set; }
        /// <summary>
        /// SMO statement timeout in seconds: 1200 by default, which is 20 minutes, and overridable
        /// through the BackupTimeout setting.
        /// </summary>
        public int BackupTimeOut { get; set; }
        /// <summary>
        /// Static, so it is shared by every instance; refilled with the DecryptAES result of the
        /// ftpPassword setting on each backup run.
        /// </summary>
        public static string FtpPasswordDecrip { get; set; }
        /// <summary>
        /// DecryptAES result of the Password setting once that setting is stored encrypted;
        /// BackUpsByInstances splits it into per-instance passwords and returns early while it is
        /// empty.
        /// </summary>
        public string PasswordInstanceDecrip { get; set; }
        /// <summary>
        /// These three static fields are filled by getLicence from fields 32 to 34 of the decrypted
        /// license text.
        /// </summary>
        public static string ftpUserIDLicense = string.Empty;
        public static string ftpPasswordLicense = string.Empty;
        public static string ftpServerIPLicense = string.Empty;

        /// <summary>
        /// Server, user and password returned by ftp.CheckFTPConnections at indices 0, 1 and 2; it
        /// stays empty until a check succeeds, and every FTP step tests its length first.
        /// </summary>
        string[] FTPdat = new string[] { };
        /// <summary>
        /// Fallback "h:m:s" text that VerifyIntervals sets for the two backup schedule types only.
        /// </summary>
        string IntervalDefault = string.Empty;

        /// <summary>
        /// Event IDs passed to WriteEntry for each task; audit success entries use the literal 3
        /// instead.
        /// </summary>
        const int CostoPEventID = 4;
        const int BackUpEventID = 5;
        const int UploadEventID = 6;
        const int ErrInfEventID = 7;
        /// <summary>
        /// Text of the last successful backup time, written with Convert.ToString(DateTime.Now) and
        /// read back with Convert.ToDateTime, so both sides rely on the same culture. When it is
        /// empty, no backup is on record and the next check backs up at once.
        /// </summary>
        string UltimoBackUp = "";
        /// <summary>
        /// Scratch output of VerifyIntervals; callers read it right after their call, so any
        /// VerifyIntervals call in between would replace the parts.
        /// </summary>
        string[] ComponentesHoras = new string[] { };
        


        /// <summary>
        /// Stopped while each tick's work runs, so ticks never overlap even when a backup outlasts
        /// the minute.
        /// </summary>
        System.Timers.Timer _timer;
        /// <summary>
        /// Each counter adds one timer interval per tick, so it counts ticks rather than wall time;
        /// time spent inside a tick while the timer is stopped is not added.
        /// </summary>
        TimeSpan elapsedTimeCostoProm;
        TimeSpan elapsedTimeAudit;
        TimeSpan elapsedTime;
        /// <summary>
        /// Current SMO connection; replaced for each IIS root and each instance group, and read by
        /// the backup, audit and cost loops.
        /// </summary>
        Server server;
        /// <summary>
        /// Created in DoUpdate before the first OnUpdateServices call; its FtpFolder and
        /// credentials are set by the license and folder steps and carried over between runs.
        /// </summary>
        Ftp ftp;

        /// <summary>
        /// Field 3 of the decrypted license text; it becomes BackUpFTPPath.
        /// </summary>
        string LicenciaSerial;

        /// <summary>
        /// Reset at the start of each backUp_AllBdsByWeb call and set once a database's .gz is
        /// written; only then is UltimoBackUp updated.
        /// </summary>
        bool WriteDateBackup;


        #endregion .......................

        #region  ... Constructor(s) .........

        public LansazoWinService()
        {
            InitializeComponent();
            // The source is created only when this check reports it missing; afterwards every
            // write goes to the LansazoEventLog log under the LansazoSource source.
            if (!EventLog.SourceExists("LansazoEventLog"))
            {
                EventLog.CreateEventSource("LansazoSource", "LansazoEventLog");
            }
            LansazoEventLog.Source = "LansazoSource";
            LansazoEventLog.Log = "LansazoEventLog";
            _timer = new System.Timers.Timer();
            // Every elapsed counter adds Interval / 1000 seconds per tick, so changing this value
            // also changes the scheduling step; at 60000, each tick counts as 60 seconds.
            _timer.Interval = 60000; // 60 seconds
            _timer.Elapsed += new ElapsedEventHandler(_timerElapsed);
        }
        #endregion .................

        #region  .. Methods and timer events .....
        /// <summary>
        /// Runs on a thread-pool thread. The timer is switched off first so a long backup cannot
        /// start a second, concurrent tick, and it is switched back on at the end. The tasks run in
        /// a fixed order (cost average, audit, then the backup check), and each one catches its own
        /// errors.
        /// </summary>
        private void _timerElapsed(object sender, ElapsedEventArgs e)
        {
            _timer.Enabled = false;
            _timer.Stop();
            if (EsCostoPromedio)
            {
                EsIntervalo_CostoPromedio();
            }
            if (EsAuditoria)
            {
                esIntervalo_timeAudit();
            }

            if (esIntervalo)
            {
                esIntervalo_time();
            }
            else
            {
                esHora_time();
            }

            _timer.Enabled = true;
            _timer.Start();
        }

        /// <summary>
        /// Interval scheduling: elapsedTime grows by 60 seconds per tick, so with an Intervalo of
        /// 24:00:00 the counter reaches it after 1440 ticks. Separately, a wall-clock check against
        /// UltimoBackUp can start a backup before the counter is full.
        /// </summary>
        private void esIntervalo_time()
        {
            try
            {
                int CompareDates = 0;
                this.elapsedTime += new TimeSpan(0, 0, Convert.ToInt32(_timer.Interval / 1000));
                CompareDates = TimeSpan.Compare(elapsedTime, Intervalo);

                // With no backup on record, a backup runs on every tick until SetBackDate records
                // one, and the counter keeps growing meanwhile.
                if (string.IsNullOrEmpty(UltimoBackUp))
                {
                    LansazoEventLog.WriteEntry("No hay registro de un ultimo backup, se realizara el proceso de Backup: ", EventLogEntryType.Warning, BackUpEventID);
                    OnUpdateServices(true, false, false);
                    return;
                }

                if (CompareDates < 0)
                {
                    // Covers time the tick counter misses, such as days the service was stopped:
                    // 30 hours since the last backup with a 24-hour interval triggers a backup
                    // even though the counter is low.
                    DateTime FechaUltimoBackUp = Convert.ToDateTime(UltimoBackUp);
                    DateTime FechaActual = DateTime.Now;
                    if (TimeSpan.Compare(FechaActual - FechaUltimoBackUp, Intervalo) > 0)
                    {
                        LansazoEventLog.WriteEntry("Intervalo de tiempo excedido, se realizara el proceso de Backup", EventLogEntryType.Warning, BackUpEventID);
                        OnUpdateServices(true, false, false);
                    }
                    return;
                }

                // The counter is full, so a backup runs; the refreshed UltimoBackUp then shows
                // whether it counted.
                LansazoEventLog.WriteEntry("Intervalo Cumplido Intervalo: " + Intervalo.ToString(), EventLogEntryType.Information, BackUpEventID);
                OnUpdateServices(true, false, false);
                DateTime FechaUltimoBackUpCompare = Convert.ToDateTime(UltimoBackUp);
                DateTime FechaActualCompare = DateTime.Now;
                // A successful run moves UltimoBackUp to now, so the gap is near zero and the
                // counter restarts. If no database was backed up, UltimoBackUp is unchanged, the
                // counter is kept and the next tick backs up again.
                if (TimeSpan.Compare(FechaActualCompare - FechaUltimoBackUpCompare, Intervalo) >= 0)
                {
                    LansazoEventLog.WriteEntry("Los backups no se pudieron realizar correctamente, se volvera a realizar el proceso de backups ", EventLogEntryType.Error, BackUpEventID);
                }
                else
                {
                    elapsedTime = new TimeSpan(0, 0, 0);
                }


            }
            catch (Exception ex)
            {

                LogExceptionInLansazoLog("ERROR ET", ex);
            }
        }
        /// <summary>
        /// Daily scheduling at Hora: at most one backup per calendar day once the time of day
        /// passes Hora, plus a catch-up run before Hora when more than one whole day was missed.
        /// </summary>
        private void esHora_time()
        {
            try
            {
                if (string.IsNullOrEmpty(UltimoBackUp))
                {
                    LansazoEventLog.WriteEntry("No hay registro de un ultimo backup, se realizara el proceso de Backup: ", EventLogEntryType.Warning, BackUpEventID);
                    OnUpdateServices(true, false, false);
                    return;
                }
                DateTime myDate = DateTime.Now;
                // The current time of day becomes a TimeSpan by formatting it as HH:mm:ss and
                // parsing it back; 21:59:30 gives 21:59:30, which is still below an Hora of
                // 22:00:00.
                string myDateStr = myDate.ToString("HH:mm:ss");
                var timeSpanConverter = new TimeSpanConverter();
                TimeSpan timeSpanValue = (TimeSpan)timeSpanConverter.ConvertFromString(myDateStr);

                elapsedTime = timeSpanValue;

                if (TimeSpan.Compare(elapsedTime, Hora) >= 0)
                {
                    myDate = Convert.ToDateTime(UltimoBackUp);
                    myDate = myDate.Date;

                    //realizar el back up cuando este dentro de la hora configurada caso contrario no se realizara ningun bakup
                    if (myDate.CompareTo(DateTime.Now.Date) < 0)
                    {
                        LansazoEventLog.WriteEntry("Hora de BackUp: " + Hora.ToString(), EventLogEntryType.Information, BackUpEventID);
                        OnUpdateServices(true, false, false);
                    }
                }
                else
                {
                    myDate = DateTime.Now;
                    DateTime FechaActual = myDate.Date;
                    myDate = Convert.ToDateTime(UltimoBackUp);
                    // Before Hora, a backup runs only when the last one is more than one day old
                    // by date: a backup from two days ago triggers one now, while one from
                    // yesterday waits for Hora.
                    if ((FechaActual - myDate.Date).Days > 1)
                    {
                        LansazoEventLog.WriteEntry("BackUp del dia anterior no fue realizado, se realizara el proceso de Backup", EventLogEntryType.Warning, BackUpEventID);
                        OnUpdateServices(true, false, false);
                    }
                }

            }
            catch (Exception ex)
            {
                LogExceptionInLansazoLog("esHoraTime ERROR", ex);
            }
        }
        /// <summary>
        /// Backs up every selected non-system database on this.server, one at a time: full backup
        /// to a .bak, gzip to a .gz, delete the .bak, then upload at once or queue the file. Names
        /// in bdsNames must be lower case, because the match lower-cases the database name. Each
        /// database has its own catch, so one failure does not stop the rest.
        /// </summary>
        private void backUp_AllBdsByWeb(List<string> bdsNames)
        {
            Backup sqlBackup = new Backup();
            WriteDateBackup = false;
            List<string> pendientesFTP = new List<string>();

            // FTP path of today's folder, "/" + BackUpFTPPath + "/" + yyyy-MM-dd, prepared once
            // per call.
            string carpetaBkpHoy = "/" + BackUpFTPPath + "/" + DateTime.Now.ToString("yyyy-MM-dd"); //se crea la carpeta de hoy	

            try
            {
                // The FTP folder setup runs only when credentials were obtained and uploads are
                // on; a failure is logged and the local backups still go ahead.
                if (FTPdat.Length > 0)
                {
                    if (ToFTP)
                    {
                        // CrearCarpetaFTP lists directories while FtpFolder points at the
                        // per-license folder; afterwards FtpFolder is left at today's folder while
                        // the uploads below run.
                        ftp.FtpFolder = BackUpFTPPath;
                        CrearCarpetaFTP(ftp.FtpServerIP + carpetaBkpHoy);
                        ftp.FtpFolder = carpetaBkpHoy;
                    }
                }
            }
            catch (Exception ex)
            {
                LogExceptionInLansazoLog("CREATING FTP FOLDER", ex);
            }

            foreach (Database dbase in this.server.Databases)
            {
                // Skips the four system databases by name, and any database whose lower-cased name
                // is not in bdsNames.
                if (dbase.Name != "master" & dbase.Name != "model" & dbase.Name != "msdb" & dbase.Name != "tempdb" && (bdsNames.Contains(dbase.Name.ToLower())))
                {

                    Backup dbsource = new Backup();

                    try
                    {
                        dbsource.Action = BackupActionType.Database;
                        // The timestamp goes down to the second, so the name has the form
                        // BackUp_Full-<name>_yyyy_MM_dd_HH_mm_ss, filled with the current time.
                        string bkName = "BackUp_Full-" + dbase.Name + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss");
                        dbsource.BackupSetDescription = bkName;
                        dbsource.BackupSetName = bkName;
                        dbsource.Database = dbase.Name;

                        //Crea una Carpeta Con el Id del Cliente	
                        string localPathName = BackUpFolder + @"\" + BackUpFTPPath;


                        if (!Directory.Exists(localPathName)) // Valida que no exita la carpeta
                        {
                            Directory.CreateDirectory(localPathName); //Si no existe la carpeta la crea
                        }

                        // A file with this name can only come from a backup of the same database
                        // within the same second; it is removed so the device writes a fresh file.
                        if (File.Exists(BackUpFolder + @"\" + BackUpFTPPath + @"\" + bkName + ".bak"))
                        {
                            File.Delete(BackUpFolder + @"\" + BackUpFTPPath + @"\" + bkName + ".bak");
                        }

                        string fileName = BackUpFolder + @"\" + BackUpFTPPath + @"\" + bkName + ".bak";


                        dbsource.Devices.Add(new BackupDeviceItem(fileName, DeviceType.File));

                        // Full, non-differential backup with log truncation, run synchronously;
                        // the call returns once SQL Server has written the file, and errors jump
                        // to this database's catch.
                        dbsource.Incremental = false;
                        dbsource.LogTruncation = BackupTruncateLogType.Truncate; // set this so that the log gets truncated.
                        dbsource.SqlBackup(this.server);

                        LansazoEventLog.WriteEntry("backUp OK db: " + dbase.Name, System.Diagnostics.EventLogEntryType.SuccessAudit, BackUpEventID);
                        System.IO.FileInfo originalFileInfo = new System.IO.FileInfo(fileName);
                        // Every ".bak" in the path becomes ".gz", so X\Db.bak turns into X\Db.gz
                        // in the same folder.
                        string compressedFileName = fileName.Replace(".bak", ".gz");
                        System.IO.FileStream originalFileStream = null;
                        System.IO.FileStream compressedFileStream = null;
                        try
                        {
                            originalFileStream = originalFileInfo.OpenRead();
                            compressedFileStream = System.IO.File.Create(compressedFileName);
                            System.IO.Compression.GZipStream compressionStream = new System.IO.Compression.GZipStream(compressedFileStream, System.IO.Compression.CompressionMode.Compress);
                            originalFileStream.CopyTo(compressionStream);
                            // Closing the GZipStream writes the gzip trailer and also closes the
                            // underlying file stream; the .gz is complete only after this line.
                            compressionStream.Close();
                        }
                        catch (Exception err)
                        {
                            this.LogExceptionInLansazoLog("CompressFail File", err);
                            throw;
                        }
                        finally
                        {
                            // Runs whether or not compression succeeded. A failure goes on to the
                            // backup's catch, so the uncompressed .bak is kept.
                            originalFileStream.Close();
                            compressedFileStream.Close();
                        }
                        // Reached only after compression succeeded, so the .bak is removed only
                        // when the .gz exists.
                        System.IO.File.Delete(fileName);


                        // Set once the .gz is complete, whatever the upload outcome.
                        WriteDateBackup = true; //Variable bolean q indica q se realizo al menos un backup, para escribir la fecha en el App.config

                        //Correr FTP para subir BackUp y Eliminar archivo local, si esta chequeado en: App.config: // LansazoWinService.exe.config	
                        /*
                        <add key="ToFtp" value="0" />,					"0"==false, "1"==true
                        <add key="SubidaMasiva" value="0"/>,					"0"==false, "1"==true Si se chequeo los archivos se suben al terminar todos los backups
                        <add key="DelBackupLocal" value="0" />,					"0"==false, "1"==true, el archivo se eliminara luego de subir el archivo
                        */

                        try
                        {

                            // This continue leaves the inner try and moves on to the next
                            // database; with uploads off, the .gz stays on disk.
                            if (!ToFTP)
                                continue;

                            if (!SubidaMasiva) //ToFTP esta chequeado aqui
                            {
                                if (FTPdat.Length > 0)
                                {
                                    ftp.Upload(compressedFileName, LansazoEventLog);
                                    LansazoEventLog.WriteEntry("OK, Upload DB: " + dbase.Name + "\nFile: " + fileName, System.Diagnostics.EventLogEntryType.SuccessAudit, UploadEventID);
                                }

                                // Local deletion depends on having FTP data, not on checking the
                                // upload; if Upload throws, the delete is skipped.
                                if (DelBackupLocal)
                                {
                                    if (FTPdat.Length > 0)
                                    {
                                        System.IO.File.Delete(compressedFileName);
                                    }
                                }
                            }
                            else
                                pendientesFTP.Add(compressedFileName);
                        }
                        catch (Exception exUpload)
                        {
                            // Upload failures are only logged; WriteDateBackup is already true, so
                            // the run still counts as a backup.
                            LogExceptionInLansazoLog("Upload ERROR", exUpload);
                        }

                    }
                    catch (Exception ex)
                    {
                        LogExceptionInLansazoLog("BackUp ERROR", ex);
                    }

                }
            } //Foreach databases


            //Subida Simultanea. Si esta chequeado en app.config, los archivos pendientes se suben cuando se termina el ciclo foreach
            if (SubidaMasiva)
            {
                // Files are queued only when ToFTP was on; each upload has its own catch, so one
                // failure does not stop the others.
                foreach (string archivo in pendientesFTP)
                {
                    try
                    {
                        if (FTPdat.Length > 0)
                        {

                            ftp.Upload(archivo, LansazoEventLog);
                            LansazoEventLog.WriteEntry("OK, Upload. File: " + archivo, System.Diagnostics.EventLogEntryType.Information, UploadEventID);
                        }
                        if (DelBackupLocal)
                        {
                            if (FTPdat.Length > 0)
                            {
                                System.IO.File.Delete(archivo);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogExceptionInLansazoLog("ERROR UPLOAD", ex);
                    }
                }
            }

            // One successful .gz is enough to stamp the date, even if other databases failed.
            if (WriteDateBackup)
            {
                SetBackDate();
            }

        } //End backUps
        //Fin Rutina de BackUps
        private void esIntervalo_timeAudit()
        {
            // Audit scheduler: adds one tick and, once IntervaloAudit is reached, runs an audit
            // pass across every IIS root. The early return leaves the counter running; the reset
            // at the end runs only after a due run or an error, so a failed run waits a full
            // interval before the next try.
            try
            {

                int CompareDates = 0;
                this.elapsedTimeAudit += new TimeSpan(0, 0, Convert.ToInt32(_timer.Interval / 1000));
                CompareDates = TimeSpan.Compare(elapsedTimeAudit, IntervaloAudit);
                if (CompareDates < 0)
                    return;
                if (CompareDates >= 0)
                {
                    LansazoEventLog.WriteEntry("Intervalo Auditoria Cumplido Intervalo: " + IntervaloAudit.ToString(), EventLogEntryType.Information);
                    OnUpdateServices(false, true, false);
                }
            }
            catch (Exception ex)
            {
                LogExceptionInLansazoLog("esIntervalo_timeAudit ERROR", ex);
            }

            elapsedTimeAudit = new TimeSpan(0, 0, 0);
        }
        /// <summary>
        /// Runs ActualizarAudit only when that procedure exists in the database, so databases
        /// without it pass silently. Errors are logged here and not rethrown.
        /// </summary>
        private void Audit_Enc(Database database)
        {
            try
            {
                DataSet objDs = database.ExecuteWithResults("IF OBJECT_ID ( 'ActualizarAudit', 'P' ) IS NOT NULL exec ActualizarAudit");
                objDs.AcceptChanges();
                objDs.Dispose();
            }
            catch (Exception ex)
            {
                LogExceptionInLansazoLog("Audit_Enc ERROR", ex);
            }
        }
        /// <summary>
        /// Audit pass over this.server: every non-system database whose lower-cased name is in
        /// DbsNames.
        /// </summary>
        private void Auditoria_AllBds(List<string> DbsNames)
        {
            if ((this.server == null) || (server.Databases == null))
                return;

            foreach (Database dbase in this.server.Databases)
            {
                if (!(dbase.IsSystemObject) && (DbsNames.Contains(dbase.Name.ToLower())))
                {

                    // Audit_Enc handles its own errors, so the success entry follows each call
                    // that returns.
                    try { Audit_Enc(dbase); LansazoEventLog.WriteEntry("Auditoria OK db: " + dbase.Name, EventLogEntryType.SuccessAudit, 3); }
                    catch (Exception ex)
                    {
                        LogExceptionInLansazoLog("Auditoria_AllBds ERROR", ex);
                    }
                }
            } //Foreach databases
        }

        private void EsIntervalo_CostoPromedio()
        {
            // Cost-average scheduler with the same pattern as the audit one: the counter resets
            // only after a due run or an error, otherwise the early return keeps it growing.
            try
            {
                int CompareDates = 0;
                this.elapsedTimeCostoProm += new TimeSpan(0, 0, Convert.ToInt32(_timer.Interval / 1000));
                CompareDates = TimeSpan.Compare(elapsedTimeCostoProm, IntervaloCostoProm);
                if (CompareDates < 0)
                    return;
                if (CompareDates >= 0)
                {
                    LansazoEventLog.WriteEntry("Intervalo Cumplido Intervalo: " + IntervaloCostoProm.ToString(), EventLogEntryType.Information);
                    OnUpdateServices(false, false, true);
                }
            }
            catch (Exception ex)
            {
                LogExceptionInLansazoLog("EsIntervalo_CostoPromedio ERROR", ex);
            }
            elapsedTimeCostoProm = new TimeSpan(0, 0, 0);
        }
        /// <summary>
        /// Cost pass over this.server, with the same database filter as the audit pass; each
        /// database has its own catch.
        /// </summary>
        private void CalcularCostoPromedio_AllBds(List<string> DbsNames)
        {
            if ((this.server == null) || (this.server.Databases == null))
                return;

            foreach (Database dbase in this.server.Databases)
            {
                if (!(dbase.IsSystemObject) && (DbsNames.Contains(dbase.Name.ToLower())))
                {
                    try
                    {
                        CalcularCostoPromedio_db(dbase);
                    }
                    catch (Exception ex)
                    {
                        LogExceptionInLansazoLog("CalcularCostoPromedio_AllBds ERROR", ex);
                    }

                }
            } //Foreach databases
        }

        private void CalcularCostoPromedio_db(Database db)
        {
            try
            {

                string sqlCostoProm = @"IF OBJECT_ID('CalcularCostoPromedioGeneral') IS NOT NULL" + Environment.NewLine
                                + "EXEC\t[dbo].[CalcularCostoPromedioGeneral]" + Environment.NewLine
                                + "@FechaFin = N'" + System.DateTime.Now.ToString("dd/MM/yyyy") + "'";


                DataSet myds = db.ExecuteWithResults(sqlCostoProm);
                myds.AcceptChanges();
                myds.Dispose();

                LansazoEventLog.WriteEntry("Costo Promedio OK db: " + db.Name, System.Diagnostics.EventLogEntryType.Information, CostoPEventID);
            }


            catch (Exception ex)
            {
                LogExceptionInLansazoLog("Error (CalcularCostoPromedio_db)", ex);
            }
        }

        /// <summary>
        /// Makes sure an FTP folder exists. Only the last '/' segment is compared,
        /// case-insensitively and as a substring of each listed directory: for ".../ABC", an
        /// existing "abc" or "abcd" counts as present and nothing is created. The input is returned
        /// unchanged either way, and each caller sets FtpFolder beforehand.
        /// </summary>
        private string CrearCarpetaFTP(string dirFtp)
        {
            List<string> dirsFTP = ftp.GetAllDirectories().ToList(); ;
            string dirName = dirFtp.Split('/').Last().ToLower();
            string dirExistFTP = dirsFTP.Where(p => p.ToLower().Contains(dirName)).FirstOrDefault();
            if (dirExistFTP != null)
            {
                return dirFtp;
            }

            ftp.CreateDirectory(dirFtp);
            return dirFtp;
        }
        #endregion .............

        #region .... Service events handlers .......
        /// <summary>
        /// Reads the schedule settings, then starts DoUpdate on a separate foreground thread, so
        /// OnStart returns without waiting for the first backup. A parse error reaches the catch
        /// before td.Start, which leaves both the thread and the timer unstarted.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            this.LansazoEventLog.WriteEntry("Servicio OnStart...\n" + "Version= " + Convert.ToString(Assembly.GetExecutingAssembly().GetName().Version));

            Thread td = new Thread(DoUpdate)
            {
                Name = "UpdatesStar",
                IsBackground = false
            };
            try
            {
                this.esIntervalo = false;
                // In interval mode, an invalid or "00:00:00" Intervalo falls back to 168:00:00,
                // which is one week; in hour mode, an invalid bkHora falls back to 22:00:00.
                if (ConfigurationManager.AppSettings["esIntervalo"] == "1") // Da Tiempo Startup
                {
                    this.esIntervalo = true;
                    if (!VerifyIntervals(ConfigurationManager.AppSettings["Intervalo"], 1))
                        ComponentesHoras = IntervalDefault.Split(':');
                    // ComponentesHoras holds the parts from the VerifyIntervals call just above,
                    // or the default's parts. Each part goes through Convert.ToInt32, so
                    // "24:00:00" gives one day and a non-numeric part throws.
                    Intervalo = new TimeSpan(System.Convert.ToInt32(ComponentesHoras[0]), System.Convert.ToInt32(ComponentesHoras[1]), System.Convert.ToInt32(ComponentesHoras[2]));
                }
                else
                {
                    if (!VerifyIntervals(ConfigurationManager.AppSettings["bkHora"], 2))
                        ComponentesHoras = IntervalDefault.Split(':');
                    Hora = new TimeSpan(System.Convert.ToInt32(ComponentesHoras[0]), System.Convert.ToInt32(ComponentesHoras[1]), System.Convert.ToInt32(ComponentesHoras[2]));
                }

                UltimoBackUp = ConfigurationManager.AppSettings["UltimoBackUp"];

                //*---  Costo Promedio  ---*
                this.EsCostoPromedio = false;
                if (ConfigurationManager.AppSettings["EsCostoProm"] == "1")
                {
                    // Cost average and audit have no default: an invalid interval leaves the task
                    // switched off.
                    if (VerifyIntervals(ConfigurationManager.AppSettings["intervaloCostoProm"], 3))
                    {

                        IntervaloCostoProm = new TimeSpan(System.Convert.ToInt32(ComponentesHoras[0]), System.Convert.ToInt32(ComponentesHoras[1]), System.Convert.ToInt32(ComponentesHoras[2]));
                        EsCostoPromedio = true;
                    }
                    else
                        this.EsCostoPromedio = false;
                }
                //*---  Auditoria  ---*
                this.EsAuditoria = false;
                if (ConfigurationManager.AppSettings["EsAuditoria"] == "1")
                {
                    if (VerifyIntervals(ConfigurationManager.AppSettings["IntervaloAudit"], 3))
                    {

                        IntervaloAudit = new TimeSpan(System.Convert.ToInt32(ComponentesHoras[0]), System.Convert.ToInt32(ComponentesHoras[1]), System.Convert.ToInt32(ComponentesHoras[2]));
                        EsAuditoria = true;
                    }
                    else
                        this.EsAuditoria = false;

                }
                //*---  Load Primena  ---*
                this.EsLoad = false;
                if (ConfigurationManager.AppSettings["EsLoadIni"] == "1")
                {
                    EsLoad = true;
                }

                // The counters start at zero; DoUpdate may then advance elapsedTime by the time
                // already spent since the last backup.
                this.elapsedTime = new TimeSpan(0, 0, 0);
                this.elapsedTimeAudit = new TimeSpan(0, 0, 0);
                this.elapsedTimeCostoProm = new TimeSpan(0, 0, 0);
                td.Start();
            }
            catch (Exception ex)
            {
                this.LansazoEventLog.WriteEntry("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs once at startup on the thread from OnStart. It creates the FTP helper, runs an
        /// immediate backup when EsLoad is set or no backup is on record, and only then starts the
        /// timer, so no tick runs alongside the startup backup. If anything here throws, the timer
        /// stays off.
        /// </summary>
        private void DoUpdate()
        {
            try
            {
                this.ftp = new Ftp();
                if (this.EsLoad)
                {
                    OnUpdateServices(true, false, false);
                }
                else if (string.IsNullOrEmpty(UltimoBackUp))
                {
                    LansazoEventLog.WriteEntry("No hay registro de un ultimo backup, se realizara el proceso de Backup: ", EventLogEntryType.Warning, BackUpEventID);
                    OnUpdateServices(true, false, false);
                }
                else
                {
                    if (esIntervalo)
                    {
                        TimeSpan sinceLastBackup = DateTime.Now - Convert.ToDateTime(UltimoBackUp);
                        // Seeds the counter with the part of the current interval already used: 30
                        // hours since the last backup with a 24-hour interval gives 30 % 24 = 6,
                        // so the next backup comes after about 18 more hours of ticks.
                        // Convert.ToInt32 rounds to the nearest whole hour.
                        double restByInterval = sinceLastBackup.TotalHours % Intervalo.TotalHours;
                        this.elapsedTime += new TimeSpan(Convert.ToInt32(restByInterval), 0, 0);
                    }

                }

                _timer.Enabled = true;
                _timer.Start();
               
            }
            catch (Exception ex)
            {
                LansazoEventLog.WriteEntry("Error: " + ex.Message);
                if (server != null && server.ConnectionContext.IsOpen)
                {
                    server.ConnectionContext.Disconnect();
                }
            }
        }

        /// <summary>
        /// Stops the timer and closes any open SQL connection.
        /// </summary>
        protected override void OnStop()
        {
            _timer.Enabled = false;
            _timer.Stop();
            if (server != null)
            {
                if (server.ConnectionContext.IsOpen)
                {
                    server.ConnectionContext.Disconnect();
                }
            }
            LansazoEventLog.WriteEntry("Servicio OnStop...\n");
        }
        #endregion .............

        #region ... Original methods. Unchange .....

        /// <summary>
        /// For one IIS root, looks up its activation row in master, decrypts the Activacion column
        /// and takes the serial into LicenciaSerial and BackUpFTPPath. When uploads are on, it also
        /// loads the FTP credentials and makes sure the serial's folder exists. It returns false on
        /// a missing row, an empty serial or any error, and the caller then skips that root's
        /// backups.
        /// </summary>
        bool LicenceInfoUPDT(string NameRoot)
        {
            try
            {
                // Single quotes are doubled so that names containing apostrophes stay inside the
                // SQL string literals.
                string SQLLicExt = "select * from LicenciasActivacion "
                    + "where NomServidorWCF = '" + (ServerName ?? string.Empty).Replace("'", "''") + "' "
                    + "AND NomRootWCF = '" + (NameRoot ?? string.Empty).Replace("'", "''") + "'";
                DataSet MyDs = server.Databases["master"].ExecuteWithResults(SQLLicExt);

                // Only the first matching row is used.
                if (MyDs.Tables[0].Rows.Count == 0)
                {
                    LogExceptionInLansazoLog("ERROR EN LICENCIA " + NameRoot, new Exception("No Ha Activado una Licencia"));
                    return false;
                }

                string token = Convert.ToString(MyDs.Tables[0].Rows[0]["Activacion"]);
                token = new CriptoUtil().DecryptAES(token);
                LicenciaSerial = getLicence(token);

                MyDs.AcceptChanges();
                MyDs.Dispose();
            }
            catch (Exception ex)
            {
                LogExceptionInLansazoLog("ERROR EN LICENCIA", ex);
                return false;
            }

            if (string.IsNullOrWhiteSpace(LicenciaSerial))
            {
                LogExceptionInLansazoLog("ERROR EN LICENCIA", new Exception("No se obtuvieron los datos de la licencia"));
                return false;
            }
            BackUpFTPPath = string.Empty;
            try
            {
                BackUpFTPPath = LicenciaSerial;
                if (ToFTP)
                {
                    ftp.FtpFolder = string.Empty;
                    FTPdat = ftp.CheckFTPConnections(LansazoEventLog);
                    // A failed FTP check is logged but the method still returns true: backups run
                    // locally, and every FTP step is skipped because FTPdat is empty.
                    if (FTPdat.Length == 0)
                    {

                        LansazoEventLog.WriteEntry("ERROR FTP CONEXION: No se obtuvieron los datos del FTP", EventLogEntryType.Error, ErrInfEventID);
                    }
                    else
                    {
                        ftp.FtpServerIP = FTPdat[0];
                        ftp.FtpUserID = FTPdat[1];
                        ftp.FtpPassword = FTPdat[2];

                        string carpetaBkp = ftp.FtpServerIP + "/" + LicenciaSerial;
                        //crear carpeta FTP
                        carpetaBkp = CrearCarpetaFTP(carpetaBkp);
                        LansazoEventLog.WriteEntry("Carpeta FTP: " + BackUpFTPPath);
                    }
                }

            }
            catch (Exception ex)
            {
                LogExceptionInLansazoLog("ERROR FTP FOLDER", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits the decrypted license on commas and returns field 3. A license with more than 33
        /// fields also fills the static FTP fields from fields 32, 33 and 34, using fixed fallback
        /// text when a field is blank or field 34 is absent. With fewer than four fields this
        /// throws IndexOutOfRangeException, which LicenceInfoUPDT's catch turns into false.
        /// </summary>
        private string getLicence(string data)
        {
            if (string.IsNullOrWhiteSpace(data))
                return null;
            string[] dataLicence = data.Split(",".ToCharArray());
            if (dataLicence.Length > 33)
            {
                ftpServerIPLicense = !string.IsNullOrWhiteSpace(dataLicence[32]) ? dataLicence[32] : "203.0.113.10(FTP)";
                ftpUserIDLicense = !string.IsNullOrWhiteSpace(dataLicence[33]) ? dataLicence[33] : "backupuser(U)";
                ftpPasswordLicense = dataLicence.Length > 34 && !string.IsNullOrWhiteSpace(dataLicence[34]) ? dataLicence[34] : "<FTP_PASSWORD>(P)";
            }
            return dataLicence[3];
        }

        /// <summary>
        /// Writes one error entry with the message and up to two levels of inner-exception
        /// messages, one per line; a null or empty title becomes "Error", and ": " is appended to
        /// it.
        /// </summary>
        private void LogExceptionInLansazoLog(string ErrorTitle, Exception ex)
        {
            string ex_desc = ex.Message;
            if (ex.InnerException != null)
            {
                ex_desc += "\n" + ex.InnerException.Message;
                if (ex.InnerException.InnerException != null)
                {
                    ex_desc += "\n" + ex.InnerException.InnerException.Message;
                }
            }
            ErrorTitle = (string.IsNullOrEmpty(ErrorTitle) ? "Error" : ErrorTitle) + ": ";
            LansazoEventLog.WriteEntry(ErrorTitle + ex_desc, System.Diagnostics.EventLogEntryType.Error, ErrInfEventID);

        }
        /// <summary>
        /// Runs one task across all IIS roots. Callers set one flag per call, and audit takes
        /// precedence over cost, which takes precedence over backup. appSettings is refreshed
        /// first, so edits to the config file take effect without a restart.
        /// </summary>
        private void OnUpdateServices(bool EsBack, bool EsAudit, bool EsCostProm)
        {

            //ref https://msdn.microsoft.com/en-us/library/system.configuration.configurationmanager.refreshsection%28v=vs.110%29.aspx
            ConfigurationManager.RefreshSection("appSettings");
            ServerName = ConfigurationManager.AppSettings["ServerName"];
            RootName = ConfigurationManager.AppSettings["RootName"];
            BackUpFolder = ConfigurationManager.AppSettings["bkPath"];
            // Defaults to 1200 seconds; a non-numeric BackupTimeout throws out of this method into
            // the scheduler's catch.
            BackupTimeOut = 1200;
            string timeOut = ConfigurationManager.AppSettings["BackupTimeout"];
            if (!string.IsNullOrEmpty(timeOut))
                BackupTimeOut = System.Convert.ToInt32(timeOut);

            if (EsBack)
            {
                ToFTP = false;
                if (ConfigurationManager.AppSettings["ToFtp"] == "1")
                {
                    ToFTP = true;
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["ftpPassword"]))
                    {
                        try
                        {
                            FtpPasswordDecrip = new CriptoUtil().DecryptAES(ConfigurationManager.AppSettings["ftpPassword"]);
                        }
                        catch (Exception exEcr)
                        {
                            this.LogExceptionInLansazoLog("Decrip Pass FTP: ", exEcr);
                        }
                    }
                }

                SubidaMasiva = false;
                if (ConfigurationManager.AppSettings["SubidaMasiva"] == "1")
                    SubidaMasiva = true;

                DelBackupLocal = false;
                if (ConfigurationManager.AppSettings["DelBackupLocal"] == "1")
                    DelBackupLocal = true;


                EsPorInstancia = false;
                if (ConfigurationManager.AppSettings["EsPorInstancia"] != null && ConfigurationManager.AppSettings["EsPorInstancia"] == "1")
                {
                    EsPorInstancia = true;
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["Password"]))
                    {
                        try
                        {
                            //Encriptar el password y actualizar el appSettings
                            if (ConfigurationManager.AppSettings["EncripPassInstance"] == "0")
                            {
                                // The order matters: EncriptPasswordIntance rewrites the file and
                                // refreshes appSettings, so the next check sees "1" and decrypts
                                // the newly stored value in the same run. Any other value of
                                // EncripPassInstance leaves PasswordInstanceDecrip as it was.
                                EncriptPasswordIntance();
                            }
                            //Asignar la contraseña decriptada si la contraseña ha sido encriptada
                            if (ConfigurationManager.AppSettings["EncripPassInstance"] == "1")
                            {
                                var criptoUtil = new CriptoUtil();
                                PasswordInstanceDecrip = criptoUtil.DecryptAES(ConfigurationManager.AppSettings["Password"]);
                            }

                        }
                        catch (Exception exEcr)
                        {
                            this.LogExceptionInLansazoLog("Decrip Pass Instances: ", exEcr);
                            // A decryption failure turns instance backups off for this run only;
                            // the setting is read again on the next call.
                            EsPorInstancia = false;
                        }
                    }
                }
            }

            var serverManager = new ServerManager();
            var site = serverManager.Sites["Default Web Site"];
            // RootName must be set, because a null value throws here. The split drops empty
            // entries, so "a;;b;" yields two roots.
            string[] roots = RootName.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> ListDatabases = new List<string>();
            // These are declared outside the root loop, so a root with no readable web.config
            // reuses the values found for the previous root.
            string strSource, strUserName, strPassword;
            strSource = "";
            strUserName = "";
            strPassword = "";
            string RootSelected;
            foreach (string itemRoot in roots)
            {
                RootSelected = itemRoot;
                ListDatabases.Clear();
                // Matches by substring on the lower-cased path: root "Shop" selects
                // "/shop/basedatos_1" and any other path that contains "shop/basedatos_".
                var applications = site.Applications
                            .Where(app => app.Path.ToLower().Contains(itemRoot.ToLower() + "/basedatos_"))
                    .ToList();

                foreach (var itemApp in applications)
                {
                    // Reads the second child node of connectionStrings in each web.config. Source,
                    // user and password are overwritten per application, so the connection below
                    // uses the last application's values, while every application's Initial
                    // Catalog is added to the list.
                    string configIis = itemApp.VirtualDirectories.First().PhysicalPath + "\\web.config";
                    if (System.IO.File.Exists(configIis))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(configIis);
                        string cdtDef = doc.DocumentElement["connectionStrings"].ChildNodes[1].Attributes["connectionString"].Value.Split(';').Where(p => p.ToLower().Contains("initial catalog=")).First().Split('=')[1];
                        // Takes the third '='-separated piece, so this segment must contain two
                        // '=' signs: provider connection string="data source=SRV gives SRV. The
                        // other values take the second piece, so a value that contains '=' is cut
                        // at that sign.
                        strSource = doc.DocumentElement["connectionStrings"].ChildNodes[1].Attributes["connectionString"].Value.Split(';').Where(p => p.ToLower().Contains("data source=")).First().Split('=')[2];
                        strUserName = doc.DocumentElement["connectionStrings"].ChildNodes[1].Attributes["connectionString"].Value.Split(';').Where(p => p.ToLower().Contains("user id=")).First().Split('=')[1];
                        strPassword = doc.DocumentElement["connectionStrings"].ChildNodes[1].Attributes["connectionString"].Value.Split(';').Where(p => p.ToLower().Contains("password=")).First().Split('=')[1];

                        ListDatabases.Add(cdtDef.ToLower());

                    }

                } //End Foreach App WEB

                // A Server object is built for each root that yielded all three values; roots
                // without them are skipped.
                if (!string.IsNullOrEmpty(strSource) && !string.IsNullOrEmpty(strUserName) && !string.IsNullOrEmpty(strPassword))
                {
                    ServerConnection conn = new ServerConnection(strSource, strUserName, strPassword);
                    conn.StatementTimeout = BackupTimeOut;
                    this.server = new Server(conn);
                    if (EsAudit)
                    {
                        //Auditoria
                        Auditoria_AllBds(ListDatabases);
                    }
                    else if (EsCostProm)
                    {
                        CalcularCostoPromedio_AllBds(ListDatabases);
                    }
                    else
                    {
                        //Secuencia de Backups
                        if (!LicenceInfoUPDT(RootSelected))
                        {
                            if (server.ConnectionContext.IsOpen)
                            {
                                server.ConnectionContext.Disconnect();
                            }
                            continue;
                        }

                        backUp_AllBdsByWeb(ListDatabases);
                    }


                }
            }


            // Instance backups run after all IIS roots, only for backup calls, and only while
            // EsPorInstancia survived decryption.
            if (this.EsPorInstancia && EsBack)
            {
                BackUpsByInstances();
            }

        }

        /// <summary>
        /// Backs up databases listed per instance in appSettings; entry i of Server, User, Password
        /// and DataBase belong together. Adjacent equal servers form one group that shares a
        /// connection and one backUp_AllBdsByWeb call: servers A(S)A(S)B with databases
        /// d1(DB)d2(DB)d3 back up d1 and d2 on A, then d3 on B.
        /// </summary>
        private void BackUpsByInstances()
        {
            if (server != null && server.ConnectionContext.IsOpen)
            {
                server.ConnectionContext.Disconnect();
                server = null;
            }

            Server = System.Configuration.ConfigurationManager.AppSettings["Server"];
            User = System.Configuration.ConfigurationManager.AppSettings["User"];
            Password = PasswordInstanceDecrip;
            Database = System.Configuration.ConfigurationManager.AppSettings["DataBase"];
            if (string.IsNullOrEmpty(Server) || string.IsNullOrEmpty(User) || string.IsNullOrEmpty(Database) || string.IsNullOrEmpty(Password))
                return;
            string[] Servers = Server.Split(new[] { "(S)" }, StringSplitOptions.RemoveEmptyEntries);
            string[] Users = User.Split(new[] { "(U)" }, StringSplitOptions.RemoveEmptyEntries);
            string[] Passwords = Password.Split(new[] { "(P)" }, StringSplitOptions.RemoveEmptyEntries);
            string[] Databases = Database.Split(new[] { "(DB)" }, StringSplitOptions.RemoveEmptyEntries);
            List<string> ListDatabases = new List<string>();
            try
            {

                // Files from instance backups go under the fixed folder "Sin-Licencia", both
                // locally and on FTP.
                BackUpFTPPath = "Sin-Licencia";

                if (ToFTP)
                {
                    ftp.FtpFolder = string.Empty;
                    FTPdat = ftp.CheckFTPConnections(LansazoEventLog);
                    if (FTPdat.Length == 0)
                    {
                        LansazoEventLog.WriteEntry("ERROR FTP CONEXION: No se obtuvieron los datos del FTP", EventLogEntryType.Error, ErrInfEventID);
                    }
                    else
                    {
                        ftp.FtpServerIP = FTPdat[0];
                        ftp.FtpUserID = FTPdat[1];
                        ftp.FtpPassword = FTPdat[2];

                        string carpetaBkp = ftp.FtpServerIP + "/" + BackUpFTPPath;
                        //crear carpeta FTP
                        carpetaBkp = CrearCarpetaFTP(carpetaBkp);
                        LansazoEventLog.WriteEntry("Carpeta FTP: " + BackUpFTPPath);
                    }
                }

                // Connection for the first group; later groups open their own connections inside
                // the loop.
                var dbConn = new ServerConnection(Servers[0], Users[0], Passwords[0]);
                dbConn.StatementTimeout = BackupTimeOut;
                this.server = new Server(dbConn);
                LansazoEventLog.WriteEntry("Connected to first Instance seccesfully " + Servers[0], System.Diagnostics.EventLogEntryType.Information, BackUpEventID);


            }
            catch (Exception exConn)
            {
                LogExceptionInLansazoLog("Error in FTP Folder or Connect to first Instance: ", exConn);

            }

            for (int i = 0; i < Servers.Length; i++)
            {
                try
                {
                    // A new connection is made only when the server text differs from the previous
                    // entry, so a server listed again further down, not adjacent, forms a separate
                    // group.
                    if (i != 0 && Servers[i] != Servers[i - 1])
                    {
                        ListDatabases.Clear();
                        var dbConn = new ServerConnection(Servers[i], Users[i], Passwords[i]);
                        dbConn.StatementTimeout = BackupTimeOut;
                        this.server = new Server(dbConn);
                        LansazoEventLog.WriteEntry("Connected to nex Instance seccesfully " + Servers[i], System.Diagnostics.EventLogEntryType.Information, BackUpEventID);
                    }

                    ListDatabases.Add(Databases[i].ToLower());

                    // A group is backed up when the next entry names a different server or the
                    // list ends.
                    if ((i + 1) == Servers.Length || Servers[i] != Servers[i + 1])
                    {
                        backUp_AllBdsByWeb(ListDatabases);
                    }
                }
                catch (Exception ex)
                {
                    // When the four lists differ in length, the entries past the shortest list
                    // fail here with an index error, each on its own.
                    LogExceptionInLansazoLog("Error en BackUps Por Instancia: ", ex);

                    if (server != null && server.ConnectionContext.IsOpen)
                        server.ConnectionContext.Disconnect();
                }
            }

        }
        /// <summary>
        /// Encrypts the plain Password setting and writes it back with EncripPassInstance set to
        /// "1". It then saves the exe config and refreshes appSettings, so the next read sees both
        /// values. Both keys must already exist in the file; otherwise the failure is logged and
        /// the file is left unchanged.
        /// </summary>
        private void EncriptPasswordIntance()
        {
            try
            {

                string Password = new CriptoUtil().EncryptAES(ConfigurationManager.AppSettings["Password"]);

                var objAppSettings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                objAppSettings.AppSettings.Settings["Password"].Value = Password;
                objAppSettings.AppSettings.Settings["EncripPassInstance"].Value = "1";

                objAppSettings.Save(ConfigurationSaveMode.Modified);
                //ref https://msdn.microsoft.com/en-us/library/system.configuration.configurationmanager.refreshsection%28v=vs.110%29.aspx
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception exEncript)
            {
                this.LogExceptionInLansazoLog("Encrip Password Instance: ", exEncript);
            }

        }

        /// <summary>
        /// Splits Interval on ':' into ComponentesHoras and accepts exactly three parts, except the
        /// text "00:00:00"; digits are not checked, and "5:30" gives two parts and fails. On
        /// failure, types 1 and 2 set IntervalDefault to 168:00:00 and 22:00:00, and type 3 leaves
        /// it untouched.
        /// </summary>
        private bool VerifyIntervals(string Interval, int TipeInterval)
        {
            ComponentesHoras = (Interval ?? string.Empty).Split(':');
            if (string.IsNullOrEmpty(Interval) || (Interval == "00:00:00") || (ComponentesHoras.Length != 3))
            {
                if (TipeInterval == 1)
                    IntervalDefault = "168:00:00";
                else if (TipeInterval == 2)
                    IntervalDefault = "22:00:00";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stamps the current time as UltimoBackUp in the exe config, adding the key if it is
        /// absent. It then refreshes and reloads the field, so the schedulers use the new value on
        /// the next tick. On failure the old value stays, so interval mode retries.
        /// </summary>
        private void SetBackDate()
        {
            try
            {

                System.Configuration.Configuration objConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (objConfig.AppSettings.Settings["UltimoBackUp"] != null)
                {
                    objConfig.AppSettings.Settings["UltimoBackUp"].Value = Convert.ToString(DateTime.Now); //Variable Privada usada en el esIntervalo calcula los Bks	
                }
                else
                {
                    objConfig.AppSettings.Settings.Add("UltimoBackUp", Convert.ToString(DateTime.Now));  //Variable Privada usada en el esIntervalo calcula los Boks	
                }

                objConfig.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
                UltimoBackUp = ConfigurationManager.AppSettings["UltimoBackUp"];
                LansazoEventLog.WriteEntry("Fecha del ultimo Backup Generado: " + UltimoBackUp, EventLogEntryType.Information, BackUpEventID);
            }
            catch (Exception exw)
            {
                LogExceptionInLansazoLog("Error fecha ultimo backup: ", exw);
            }

        }
        #endregion ..............

        #region ..... System.Component Designer generated code ....

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Written to by every method here; its Source and Log are set in the constructor.
        /// </summary>
        private System.Diagnostics.EventLog LansazoEventLog;

        /// <summary>
        /// Creates the event log component and sets the name under which the service runs.
        /// </summary>
        void InitializeComponent()
        {
            this.LansazoEventLog = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.LansazoEventLog)).BeginInit();
            // 
            // LansazoWinServie
            // 
            this.ServiceName = "Lansazo.WinServie";
            ((System.ComponentModel.ISupportInitialize)(this.LansazoEventLog)).EndInit();

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only ever assigned null in this class, so in practice only
            // base.Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion ............

    }
}
