/*
 * Reports whether a HistoricoConexiones row exists for the active license; it returns true when
 * the store query yields at least one row. The database name is decrypted from the license and the
 * full server name is encrypted with SimpleAES. Both are handed to ExecuteStoreQuery as query
 * arguments. Without a license both stay empty. Any exception is logged through Utils.Log and
 * reported as false.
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
        public bool HistoricoConexionesGet()
        {
            try
            {
                string CommandText = string.Empty;
                string DatabaseName = string.Empty;
                string ServerName = string.Empty;
                Lansazo.DataAccess.Licencias Licencia;
                using (MainEntities ContextTran = new MainEntities())
                {

                    CommandText = "";
                    Licencia = LicenciaActivada();
                    if (Licencia != null)
                    {
                        DatabaseName = SimpleAES.Decrypt(Licencia.Nombre);
                        ServerName = SimpleAES.Encrypt(Configuracion.NombreCompletoDelServidor());
                    }
                    CommandText = "select HistoricoConexiones.* from HistoricoConexiones where HistoricoConexiones.Nombre = @Nombre and HistoricoConexiones.Usuario = @Usuario ";
                    // The rows are read as Licencias and materialized only so they can be counted.
                    return ContextTran.ObjectContext.ExecuteStoreQuery<Lansazo.DataAccess.Licencias>(CommandText, DatabaseName, ServerName).ToList().Count() > 0;
                }

                
            }
            catch (Exception ex)
            {
                Utils.Log("Error: " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                return false;
            }
        }
    }
}
