using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>Members that the Common.BackUpLocal.CursosProgramacion parts call, written from their callers and neighbours.</summary>
    public partial class Common
    {
        /// <summary>Common.HistoricoConexionesInsert.cs: the user of the current request (UsuarioActual).</summary>
        private DtoLib.Users UsuarioLeer()
        {
            return new DtoLib.Users { UserName = UsuarioActual };
        }

        /// <summary>
        /// Common.BeginGetBDNames.cs: the databases of the server that MainEntities names (its
        /// master database lists them), each with the TCP port the server answers on.
        /// </summary>
        private List<BDInfo> getBdPortNames()
        {
            var bases = new List<BDInfo>();
            string entidades = ConfigurationManager.ConnectionStrings["MainEntities"]?.ConnectionString;
            if (string.IsNullOrEmpty(entidades))
                return bases;
            var master = new SqlConnectionStringBuilder(new EntityConnectionStringBuilder(entidades).ProviderConnectionString) { InitialCatalog = "master" };
            using (var conexion = new SqlConnection(master.ConnectionString))
            {
                conexion.Open();
                string puerto;
                using (var comando = new SqlCommand("select local_tcp_port from sys.dm_exec_connections where session_id = @@SPID", conexion))
                    puerto = Convert.ToString(comando.ExecuteScalar());
                using (var comando = new SqlCommand("select name from sys.databases order by name", conexion))
                using (var lector = comando.ExecuteReader())
                {
                    while (lector.Read())
                        bases.Add(new BDInfo { Name = lector.GetString(0), Port = puerto });
                }
            }
            return bases;
        }
    }

    /// <summary>The text encryption of the licence's data (Common.BackUpLocal.CursosProgramacion parts): CriptoUtil's AES.</summary>
    public static class SimpleAES
    {
        public static string Encrypt(string texto)
        {
            return texto == null ? string.Empty : new CriptoUtil().EncryptAES(texto);
        }

        /// <summary>The text of the encrypted one; nothing for nothing.</summary>
        public static string Decrypt(string cifrado)
        {
            return string.IsNullOrEmpty(cifrado) ? string.Empty : new CriptoUtil().DecryptAES(cifrado);
        }
    }

    public static partial class Configuracion
    {
        /// <summary>Common.BackUpLocal.CursosProgramacion parts: the full name of the machine that runs the service (its host name in DNS).</summary>
        public static string NombreCompletoDelServidor()
        {
            try
            {
                return Dns.GetHostEntry(Dns.GetHostName()).HostName;
            }
            catch (System.Net.Sockets.SocketException)
            {
                return Environment.MachineName;
            }
        }
    }

    /// <summary>The files of the service's machine (Common.ParticionDownloadBackupL.cs).</summary>
    public static class SistemaOperativoCommon
    {
        /// <summary>
        /// Splits the file into parts of about 7,000,000 bytes named &lt;file&gt;.000, .001, ... beside
        /// it, as SendFileL (Common.BackUpLocal.CursosProgramacion.cs) reads and deletes them, deletes the file, and returns the
        /// number of parts and the file's full name (as Tools.PartirArchivos does for its .PA parts).
        /// </summary>
        public static string[] ParticionarArchivo(FileInfo archivo)
        {
            int cont = 0;
            int tamano = 0;
            byte[] buffer = new byte[2097152];
            int leidos;
            using (FileStream original = archivo.OpenRead())
            {
                FileStream parte = File.Create(archivo.FullName + "." + cont.ToString("000"));
                try
                {
                    while ((leidos = original.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        tamano += leidos;
                        if (tamano > 7000000)
                        {
                            cont += 1;
                            tamano = leidos;
                            parte.Close();
                            parte = File.Create(archivo.FullName + "." + cont.ToString("000"));
                        }
                        parte.Write(buffer, 0, leidos);
                    }
                }
                finally
                {
                    parte.Close();
                }
            }
            archivo.Delete();
            return new string[] { Convert.ToString(cont + 1), archivo.FullName };
        }
    }
}
