/*
 * Serves course schedule rows and local SQL Server backups to WCF clients. The schedule methods
 * each open their own MainEntities context and run raw SQL through its ObjectContext. The backup
 * methods share a BackUp folder under the process's current directory: BeginBackUpLocal writes one
 * full .bak per database named dbName-timestamp.bak, BeginGetLocalBackUps lists those files by the
 * text before the first dash, and BeginDownloadFileToClient and SendFileL return file bytes once
 * RutaDentroDeBackUp confirms the path is inside that folder. Every Begin method shown does its
 * work synchronously and wraps the outcome in a CompletedAsyncResult that the matching End method
 * unwraps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;

using Lansazo.Utilidades;
namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Cursos Programacion
        public IEnumerable<Lansazo.DataAccess.CursosProgramacion> CursosProgramacionGet()
        {
            try
            {
                string CommandText = string.Empty;
                using (MainEntities ContextTran = new MainEntities())
                {
                    // getdate() is evaluated by the database server, so only schedules ending at
                    // or after the server's current time come back.
                    CommandText = "select * from CursosProgramacion where CursosProgramacion.FechaFin >= getdate() ";
                    // ToList runs the query inside the using block, so the rows exist before the
                    // context is disposed; any error is logged and the caller gets null.
                    return ContextTran.ObjectContext.ExecuteStoreQuery<Lansazo.DataAccess.CursosProgramacion>(CommandText).ToList();
                }

            }
            catch (Exception ex)
            {
                Utils.Log("Error: " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                return null;
            }
        }

        public bool CursosProgramacionInsert(System.Data.DataSet ds)
        {
            try
            {
                string CommandText = string.Empty;
                using (MainEntities ContextTran = new MainEntities())
                {
                    // Only the first table is read; a DataSet with no tables throws here and the
                    // method returns false.
                    foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                    {
                        // The {n} markers index the argument array below: {0}
                        // CursosProgramacionId, {1} CodigoCurso, {2} CodigoGrupo, {3}
                        // CodigoSubGrupo, {11} CodigoDisciplina, {12} SucursalId; they are sent as
                        // parameters, not spliced into the text.
                        CommandText = @"delete from dbo.CursosProgramacion where CursosProgramacionId= {0} and SucursalId= {12} and CodigoGrupo= {2} and CodigoDisciplina= {11} " +
                                        @" and CodigoCurso= {1}  and CodigoSubGrupo={3} and CursosProgramacionId= {0} ";
                        ContextTran.ObjectContext.ExecuteStoreCommand(CommandText, new object[] {
                        (row["CursosProgramacionId"]),
                        (row["CodigoCurso"]),
                        (row["CodigoGrupo"]),
                        (row["CodigoSubGrupo"]),
                        (row["Vacantes"]),
                        (row["GratisxPaquete"]),
                        (row["FechaInicio"]),
                        (row["FechaFin"]),
                        (row["DiasSemana"]),
                        (row["HoraInicio"]),
                        (row["HoraFin"]),
                        (row["CodigoDisciplina"]),
                        (row["SucursalId"])});
                    }
                    // True is returned even if no row matched; if a later row fails, rows handled
                    // before it stay deleted and the method returns false.
                    return true;

                }

            }
            catch (Exception ex)
            {
                Utils.Log("Error: " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                return false;
            }
        }

        public Int32 CursosProgramacionMaximaIdSecuencia()
        {
            string CommandText = string.Empty;
            using (MainEntities ContextTran = new MainEntities())
            {
                // MAX yields a single row, so FirstOrDefault reads that row's value.
                CommandText = "SELECT max(CursosProgramacion.CursosProgramacionId) as CursosProgramacionId FROM  CursosProgramacion";
                return ContextTran.ObjectContext.ExecuteStoreQuery<Int32>(CommandText).ToList().FirstOrDefault();

            }
        }
        #endregion

        #region HistoricoConexiones

        #endregion
    




        #region Metodos
        #region Servicios por particiones
        private static string RutaDentroDeBackUp(string ruta)
        {
            // Both paths go through GetFullPath so ".." segments are resolved before the
            // comparison.
            string carpeta = Path.GetFullPath(Environment.CurrentDirectory + @"\BackUp\");
            string completa = Path.GetFullPath(ruta);
            // The folder path keeps its trailing backslash, so a sibling such as BackUpOld does
            // not pass the prefix test.
            if (!completa.StartsWith(carpeta, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("El archivo solicitado no pertenece a la carpeta de respaldos.");
            return completa;
        }

        public KeyValuePair<string, byte[]> SendFileL(string fileName, int NumFile)
        {
            // The part number is padded to three digits: fileName "Ventas.bak" with NumFile 7
            // opens "Ventas.bak.007". A relative fileName resolves against the current directory,
            // so it must include the BackUp folder to pass the check.
            FileInfo XX = new FileInfo(RutaDentroDeBackUp(fileName + "." + NumFile.ToString("000")));
            var ms = new System.IO.MemoryStream();
            using (var file = XX.OpenRead())
            {
                file.CopyTo(ms);
                ms.Flush();
            }
            // The part is deleted once copied into memory, so each part can be fetched only once;
            // the client gets just the bare file name.
            XX.Delete();
            return new KeyValuePair<string, byte[]>(XX.Name, ms.ToArray());
        }
        #endregion

        #region punto 3
        public IAsyncResult BeginDownloadFileToClient(string[] fileNames
                            , AsyncCallback callback, object asyncState)
        {
            var ss = Environment.CurrentDirectory + @"\BackUp\";
            Dictionary<string, byte[]> XX = new Dictionary<string, byte[]>();

            #region
                foreach (string fileName in fileNames)
                {

                    // Names are relative to the BackUp folder and still checked, so a name like
                    // "..\x" throws UnauthorizedAccessException.
                    var file = new FileInfo(RutaDentroDeBackUp(ss + fileName));
                    byte[] data = System.IO.File.ReadAllBytes(file.FullName);
                    // A name repeated in fileNames makes Add throw ArgumentException.
                    XX.Add(fileName, data);
                }
            #endregion
            // The callback is never invoked; the result is already complete when returned.
            return new CompletedAsyncResult<Dictionary<string, byte[]>>(XX);
        }

        public Dictionary<string, byte[]> EndDownloadFileToClient(IAsyncResult result)
        {
            // A result of any other type makes the as-cast yield null and the Data access throw
            // NullReferenceException.
            return (result as CompletedAsyncResult<Dictionary<string, byte[]>>).Data;
        }


        public IEnumerable<EntidadBaseUI2> EndGetBDNames(IAsyncResult result)
        {
            return (result as CompletedAsyncResult<IEnumerable<EntidadBaseUI2>>).Data;
        }

        public IAsyncResult BeginGetLocalBackUps(string[] bdNames, AsyncCallback callback, object asyncState)
        {
            string path = Environment.CurrentDirectory + @"\BackUp";

            List<EntidadBaseUI2> BackUps = new List<EntidadBaseUI2>(); //Create a list of all the backups to be fetched

            // Throws if the BackUp folder does not exist yet; BeginBackUpLocal is the method that
            // creates it.
            string[] files = Directory.GetFiles(path); //Temporarily store all path strings

            foreach (var file in files)
            {
                string backupName = Path.GetFileName(file);

                // Uses the naming from BeginBackUpLocal: "Ventas-stamp.bak" gives "Ventas"; a
                // database whose name contains a dash never matches.
                string dbName = backupName.Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries)[0];

                if (!bdNames.Contains(dbName)) continue;
                    BackUps.Add(new EntidadBaseUI2() { Descripcion = "Local", EntidadId = backupName });
            }
            return new CompletedAsyncResult<IEnumerable<EntidadBaseUI2>>(BackUps); //Pass back all backups for wich a valid database exist
        }

        public IEnumerable<EntidadBaseUI2> EndGetLocalBackUps(IAsyncResult result)
        {
            return (result as CompletedAsyncResult<IEnumerable<EntidadBaseUI2>>).Data;
        }

        public IAsyncResult BeginBackUpLocal(string[] dbNames, AsyncCallback callback, object asyncState)
        {
            bool Result = false;
            Server server = null;
            string path = Environment.CurrentDirectory + @"\BackUp";
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            try
            {
                using (MainEntities sv = new MainEntities())
                {
                    // The SMO Server is built from the store connection's connection string rather
                    // than from the open EF connection.
                    using (SqlConnection con = (SqlConnection)((System.Data.Entity.Core.EntityClient.EntityConnection)sv.ObjectContext.Connection).StoreConnection)
                    {
                        server = new Server(new ServerConnection(new Microsoft.Data.SqlClient.SqlConnection(con.ConnectionString)));
                        // One timestamp is shared by every database in this call; "yyy" prints the
                        // year with at least three digits.
                        string FechaHora = DateTime.Now.ToString("dd-MM-yyy-HH-mm-ss");

                        foreach (var dbName in dbNames)
                        {
                            Result = false;
                            Backup source = new Backup();
                            source.Action = BackupActionType.Database;

                            source.BackupSetDescription = "" + dbName + "-" + FechaHora + "";
                            source.BackupSetName = "" + dbName + "-" + FechaHora + "";

                            source.Database = dbName;
                            // Removing a same-named file first means the .bak holds only this
                            // run's backup set.
                            if (System.IO.File.Exists(path + @"\" + dbName + "-" + FechaHora + ".bak"))
                                System.IO.File.Delete(path + @"\" + dbName + "-" + FechaHora + ".bak");

                            BackupDeviceItem bdi = new BackupDeviceItem();
                            // The path is built on the service machine, but SQL Server writes the
                            // file, so the instance must be able to reach this path.
                            bdi.Name = path + @"\" + dbName + "-" + FechaHora + ".bak";
                            bdi.DeviceType = DeviceType.File;
                            source.Devices.Add(bdi);


                            source.Incremental = false;
                            source.LogTruncation = BackupTruncateLogType.Truncate;
                            //Hacemos el backup
                            source.SqlBackup(server);
                            // Result is reset per database, so with an empty dbNames it stays
                            // false; any failure jumps to the catch and skips the remaining
                            // databases.
                            Result = true;


                        }
                    }
                }
                return new CompletedAsyncResult<bool>(Result);
            }
            catch (Exception e)
            {
                Utils.Log("Error: " + e.GetBaseException().Message + " StackTrace: " + e.StackTrace);
                if (server != null && server.ConnectionContext.IsOpen)
                    server.ConnectionContext.Disconnect();

                return new CompletedAsyncResult<bool>(false);
            }
        }

        public bool EndBackUpLocal(IAsyncResult result)
        {
            return (result as CompletedAsyncResult<bool>).Data;
        }
        #endregion
        #endregion

    }
}
