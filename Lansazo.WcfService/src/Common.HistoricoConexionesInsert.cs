/*
 * Records a connection for the active license in HistoricoConexiones, stamped with getdate(). It
 * builds the same decrypted database name and encrypted server name as HistoricoConexionesGet. It
 * inserts only when a database name exists and HistoricoConexionesGet finds no row. It returns
 * true whenever nothing threw, including when no insert was needed, and false after logging an
 * exception.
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
        public bool HistoricoConexionesInsert()
        {
            string CommandText = string.Empty;
            string DatabaseName = string.Empty;
            string ServerName = string.Empty;
            try
            {
                using (MainEntities ContextTran = new MainEntities())
                {
                    DtoLib.Users Usr = UsuarioLeer();
                    Lansazo.DataAccess.Licencias Licencia = LicenciaActivada();
                    if (Licencia != null)
                    {
                        DatabaseName = SimpleAES.Decrypt(Licencia.Nombre);
                        ServerName = SimpleAES.Encrypt(Configuracion.NombreCompletoDelServidor());
                    }
                    if (DatabaseName.Length > 0)
                    {
                        // HistoricoConexionesGet opens its own context and rebuilds its own
                        // values, so its check never sees the user suffix added below.
                        if (!HistoricoConexionesGet())
                        {
                            if (Usr != null)
                                ServerName = ServerName + "/ " + Usr.UserName;

                            // ExecuteStoreCommand turns {0} and {1} into command parameters filled
                            // with DatabaseName and ServerName.
                            CommandText = "insert into HistoricoConexiones (Fecha, Nombre,Usuario) values (getdate(), {0}, {1})";
                            ContextTran.ObjectContext.ExecuteStoreCommand(CommandText, DatabaseName, ServerName);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Utils.Log("Error: " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                return false;
            }
        }
    }
}
