/*
 * Runs range-control updates directly against the given SQL Server connection and reports the
 * outcome in an EntidadBaseUI. One batch may first write ident into the rango column, then sets
 * the inicializado column of the rows whose Nombre equals the table name. Before a sync,
 * Operaciones.UpsertSync runs afterwards and its message becomes the result's message. Any
 * exception is logged through ZLogger and turned into a failed result instead of being thrown.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Actualiza una fila de la tabla indicada con un valor de una columna y se usa en el proceso sincronizador en las tablas ctrl_rangos 
        /// </summary>
        public EntidadBaseUI UpdateConstraintsRangoTabla(string Valor,string NomTabla, string connectionString, bool esBeforeSync, string primaryKey, int ident, string server)
        {
            var entCommand = new EntidadBaseUI();
            entCommand.IsSuccessfull = false;
            entCommand.IsException = false;
            string setRangos = Valor == ("inicializado") ? "inicializado" : "inicializado";
            string sqlSetRango = string.Empty;
            // This applies only after a sync with a positive ident. For example, ident 500
            // prepends "UPDATE <table> set rango = 500;", which has no WHERE and so touches every
            // row.
            if (!esBeforeSync && ident > 0)
                sqlSetRango = "UPDATE " + NombreTablaDelimitado(NomTabla) + " set rango = " + ident.ToString() + ";" + Environment.NewLine;
            try
            {
                //Actualiza el servidor de los rangos
                string sql =
                    sqlSetRango
                    + " UPDATE " + NombreTablaDelimitado(NomTabla)
                    + " set inicializado = '"+ setRangos + "'"
                    + " where Nombre = @Nombre";
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    var cmd = new SqlCommand(sql, conn);
                    // Nombre is passed as a parameter, while the table name itself is built into
                    // the SQL text through NombreTablaDelimitado.
                    cmd.Parameters.AddWithValue("@Nombre", NomTabla ?? string.Empty);
                    cmd.ExecuteNonQuery();
                    entCommand.Message = entCommand.Message + " Rangos actualizados.";
                    conn.Close();
                    conn.Dispose();
                }

                //Actualiza la tabla de rangos del cliente
                entCommand.IsSuccessfull = true;
                // IsSuccessfull is set before UpsertSync, so an exception there still resets it to
                // false in the catch.
                if (esBeforeSync)
                    entCommand.Message = Operaciones.UpsertSync(this, connectionString, NomTabla, primaryKey, false, 0).Message;
            }
            catch (Exception ex)
            {
                ZLogger.LogError(NombreClase + ".UpdateConstraintsRangoTabla (Excepcion): " + ex.Message, NombreApp);
                entCommand.IsSuccessfull = false;
                // This SQL Server error text, matched in lowercase, gets a message naming the
                // table and the server instead of the raw exception text.
                if (ex.Message.ToLower().Contains("different column counts on either side of except"))
                    entCommand.Message = "No se realizo el update debido a que la tabla "
                        + NomTabla
                        + " en el servidor "+
                        server + " esta desactualizada!";
                else
                    entCommand.Message = ex.Message ?? Recursos.RecMsgException;
            }
            return entCommand;
        }
    }
}
