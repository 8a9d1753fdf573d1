using System;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The licence of this installation, as the Windows service reads it (LansazoWinService's
    /// LicenceInfoUPDT): the row of LicenciasActivacion (master database of the server that
    /// MainEntities names) activated for this service's server (the setting ServerName, else the
    /// machine's name) and root (the setting RootName, else the application's virtual path), whose
    /// token (Activacion) is encrypted with CriptoUtil and holds comma-separated fields, the fourth
    /// of them the serial. Where no licence is activated (or the store can't be read) there is none:
    /// the checks that ask for it refuse. No key is made here.
    /// </summary>
    public partial class Common
    {
        /// <summary>The licence's row, or null when none is activated for this server and root.</summary>
        internal static Licencias LicenciaActivada()
        {
            try
            {
                string entidades = ConfigurationManager.ConnectionStrings["MainEntities"]?.ConnectionString;
                if (string.IsNullOrEmpty(entidades))
                    return null;
                var master = new SqlConnectionStringBuilder(new EntityConnectionStringBuilder(entidades).ProviderConnectionString) { InitialCatalog = "master" };
                using (var conexion = new SqlConnection(master.ConnectionString))
                using (var comando = new SqlCommand("select IdActivacion, NomServidorWCF, NomRootWCF, NomInstanciaSql, Activacion, HashActivacion, UltimaRevision from LicenciasActivacion where NomServidorWCF = @servidor and NomRootWCF = @root", conexion))
                {
                    comando.Parameters.AddWithValue("@servidor", ServidorDeLaLicencia());
                    comando.Parameters.AddWithValue("@root", RootDeLaLicencia());
                    conexion.Open();
                    using (var lector = comando.ExecuteReader())
                    {
                        if (!lector.Read())
                            return null;
                        return new Licencias
                        {
                            IdActivacion = Convert.ToInt32(lector["IdActivacion"]),
                            NomServidorWCF = Convert.ToString(lector["NomServidorWCF"]),
                            NomRootWCF = Convert.ToString(lector["NomRootWCF"]),
                            NomInstanciaSql = Convert.ToString(lector["NomInstanciaSql"]),
                            Activacion = Convert.ToString(lector["Activacion"]),
                            HashActivacion = Convert.ToString(lector["HashActivacion"]),
                            UltimaRevision = lector["UltimaRevision"] as DateTime?
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                LansazoLog.WriteEntry("ERROR", "ERROR EN LICENCIA: " + LansazoLog.ChainMessages(ex));
                return null;
            }
        }

        /// <summary>The server the licence is activated for: the setting ServerName, else the machine's name.</summary>
        internal static string ServidorDeLaLicencia()
        {
            return ConfigurationManager.AppSettings["ServerName"] ?? Environment.MachineName;
        }

        /// <summary>The root the licence is activated for: the setting RootName, else the application's virtual path.</summary>
        internal static string RootDeLaLicencia()
        {
            return ConfigurationManager.AppSettings["RootName"] ?? (System.Web.Hosting.HostingEnvironment.ApplicationVirtualPath ?? "/").Trim('/');
        }

        /// <summary>
        /// The licence of this installation as the client shows it (its activation, server, root
        /// and serial), or null when none is activated or its token can't be read.
        /// </summary>
        public LicenceInfoUI GetLicenceInfo()
        {
            Licencias licencia = LicenciaActivada();
            if (licencia == null)
                return null;
            try
            {
                string[] datos = new CriptoUtil().DecryptAES(licencia.Activacion).Split(',');
                if (datos.Length < 4 || string.IsNullOrWhiteSpace(datos[3]))
                    return null;
                return new LicenceInfoUI
                {
                    ErrorCode = 0,
                    IsApproved = 1,
                    EnterpriseSerial = datos[3],
                    MachineName = licencia.NomServidorWCF,
                    RootWCF = licencia.NomRootWCF,
                    IdActivation = licencia.IdActivacion.ToString(),
                    KeyEncrypted = licencia.Activacion,
                    KeyHash = licencia.HashActivacion,
                    Servidor = licencia.NomServidorWCF,
                    connectionRepository = licencia.NomInstanciaSql
                };
            }
            catch (Exception ex)
            {
                LansazoLog.WriteEntry("ERROR", "ERROR EN LICENCIA: " + LansazoLog.ChainMessages(ex));
                return null;
            }
        }

        /// <summary>The licence of this application (Common.PermisosUsuariosGrid.cs): <see cref="GetLicenceInfo"/>.</summary>
        public LicenceInfoUI LicenceInfoUIFromApp() => GetLicenceInfo();
    }
}
