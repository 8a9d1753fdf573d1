/*
 * Reads and checks the SyncServidor records that describe sync servers: it filters them, checks
 * whether an id is taken, proposes the next id, builds combo-box lists and tests live connections
 * to the SQL Server a record points to. Each EF method opens its own MainEntities context and
 * disposes it in a finally block, calling ToList first so callers get data that no longer needs
 * the context. The database-list and connection-test methods find the record through
 * SyncServidorGet and then open a direct SqlConnection through SyncLib.SyncParameters. Both of
 * these methods turn failures into return values (null, or a description) instead of letting
 * exceptions escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Lansazo.DataAccess;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Lansazo.Utilidades;
using Newtonsoft.Json.Linq;
using System.Collections;
using Newtonsoft.Json;
using Lansazo.General;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceProcess;
using System.CodeDom.Compiler;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        #region "SyncServidor"
        public IEnumerable<SyncServidor> SyncServidorFind(bool todos, string IdServidor, string Servidor_Nombre)
        {
            // An empty string here means no filter was added, and the query then falls back to the
            // unfiltered branch.
            string where = "";
            List<ObjectParameter> lParameters = new List<ObjectParameter>();

            if (!todos && !string.IsNullOrEmpty(IdServidor))
            {
                //Recibo un Codigo para una busqueda especifica
                where = "it.IdServidor = @IdServidor";
                // A non-numeric IdServidor makes int.Parse throw a FormatException before any
                // query runs.
                lParameters.Add(new ObjectParameter("IdServidor", int.Parse(IdServidor)));
            }

            if (!todos && !string.IsNullOrEmpty(Servidor_Nombre))
            {
                //Recibo una busqueda por nombre unica
                where = where.AndWhere("it.ServidorExterno = @pServidor_Nombre");
                lParameters.Add(new ObjectParameter("pServidor_Nombre", Servidor_Nombre));
            }

            MainEntities mainEntities = new MainEntities();
            try
            {
                IEnumerable<SyncServidor> list = null;
                if (todos == true || where.Length == 0)
                {
                    list = mainEntities.SyncServidor.OrderBy(o => o.EsServidor_Principal).ToList();
                }
                else
                {
                    // ToList runs the query now, while the context is still open; a deferred query
                    // would fail once the finally block disposes it.
                    list = CreateNoTrackingSet<SyncServidor>(mainEntities).Where(where, lParameters.ToArray()).OrderBy(o => o.EsServidor_Principal).ToList();
                }
                return list;
            }
            finally
            {
                if (mainEntities != null)
                {
                    ((IDisposable)mainEntities).Dispose();
                }
            }
        }

        /// <summary>
        /// Reports whether any row already uses the given IdServidor; it is true when one or more
        /// rows match.
        /// </summary>
        public bool SyncServidorDuplicado(int IdServ)
        {
            bool result = false;
            MainEntities mainEntities = new MainEntities();
            try
            {
                int count = (from e in mainEntities.SyncServidor
                             where e.IdServidor == IdServ
                             select e).Count();
                if (count > 0)
                {
                    result = true;
                }
            }
            finally
            {
                if (mainEntities != null)
                {
                    ((IDisposable)mainEntities).Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Proposes the next id as the current maximum plus one. DefaultIfEmpty supplies 0 for an
        /// empty table, so the first id is 1; with ids 3 and 7 stored, it returns 8.
        /// </summary>
        public int SyncServidorMaximo()
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                return mainEntities.SyncServidor.Select(e => e.IdServidor).DefaultIfEmpty().Max() + 1;
            }
            finally
            {
                if (mainEntities != null)
                {
                    ((IDisposable)mainEntities).Dispose();
                }
            }
        }

        /// <summary>
        /// Lists all servers for a combo. Codigo is the server id, the text is ServidorInterno and
        /// the database name joined by a space, and VActiva flags the principal server.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncServidorPrincipalFillsCombos()
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                IEnumerable<EntidadBaseUI> list = (from e in mainEntities.SyncServidor
                                                   select new EntidadBaseUI
                                                   {
                                                       Codigo = e.IdServidor,
                                                       Descripcion = e.ServidorInterno + " " + e.Servidor_BasedeDatos,
                                                       VActiva = e.EsServidor_Principal
                                                   }).ToList();
                return list;
            }
            finally
            {
                if (mainEntities != null)
                {
                    ((IDisposable)mainEntities).Dispose();
                }
            }
        }

        /// <summary>
        /// Lists the database names on the server's SQL Server instance, using a connection built
        /// from the stored record.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncServidorDatabasesFillsCombos(int IdServ)
        {
            List<EntidadBaseUI> databases = new List<EntidadBaseUI>();
            string sql = "SELECT [name] FROM sys.databases ORDER BY [name];";
            // The lookup runs before the try block, so an exception thrown by SyncServidorGet is
            // not caught here.
            SyncServidor servidor = SyncServidorGet(new[] { IdServ }).FirstOrDefault();

            try
            {
                // An unknown IdServ gives null, not an empty list.
                if (servidor == null) return null;

                var connectionString = SyncLib.SyncParameters.GetConnectionString(servidor);

                using (var connection = SyncLib.SyncParameters.GetNewConnection(connectionString))
                {
                    connection.Open();
                    using (var cmd = new SqlCommand(sql, connection))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = sql;

                        using (var reader = cmd.ExecuteReader())
                        {
                            int i = 0;
                            while (reader.Read())
                            {
                                string v_BaseDatos = reader["name"].ToString();

                                // Codigo is a running index from 0 in name order, not a database
                                // id, so it is only meaningful within this one result. Every entry
                                // is marked active.
                                databases.Add(new EntidadBaseUI
                                {
                                    Codigo = i++,
                                    Descripcion = v_BaseDatos,
                                    VActiva = true
                                });
                            }
                        }
                        connection.Close();
                    }
                }
                return databases;
            }
            catch (Exception)
            {
                // Any failure, such as an unreachable server, bad credentials or a read error,
                // also gives null, so callers cannot tell it apart from an unknown server.
                return null;
            }
        }

        /// <summary>
        /// Tests whether the server's stored connection settings work. It returns VActiva=true
        /// together with the connection string minus its password, or VActiva=false with a message.
        /// </summary>
        public EntidadBaseUI PuedeSyncServidorFillsCombos(int IdServ)
        {
            EntidadBaseUI Ret = new EntidadBaseUI();
            Ret.Codigo = 0;
            Ret.VActiva = false;

            string Par_BasedeDatos_Origen = string.Empty;

            MainEntities mainEntities = new MainEntities();

            try
            {
                try
                {
                    SyncServidor list = (SyncServidorGet(new[] { IdServ })).FirstOrDefault();
                    if (list == null)
                    {
                        Ret.Descripcion = "Necesita seleccionar un Servidor";
                        return Ret;
                    }

                    // ServidorInterno is preferred, and Servidor_Nombre is used only when it is
                    // null.
                    string servidor = list.ServidorInterno;
                    if (servidor == null)
                    {
                        servidor = list.Servidor_Nombre;
                    }

                    Par_BasedeDatos_Origen = string.Concat(new string[]
                    {
                        "Data Source=",
                        servidor,
                        ";Initial Catalog=",
                        list.Servidor_BasedeDatos,
                        ";MultipleActiveResultSets=True"
                    });

                    // ConexionSegura must be exactly true to use Windows authentication; false or
                    // null adds the stored user and password instead.
                    if (list.ConexionSegura == true)
                    {
                        Par_BasedeDatos_Origen = Par_BasedeDatos_Origen + ";Integrated Security=True";
                    }
                    else
                    {
                        Par_BasedeDatos_Origen = string.Concat(new string[]
                        {
                            Par_BasedeDatos_Origen,
                            ";Password=",
                            list.Servidor_Password,
                            ";User ID=",
                            list.Servidor_Usuario,
                            ";"
                        });
                    }

                    // Opening and closing the connection at once is the actual reachability and
                    // login check; a failure jumps to the catch below.
                    using (SqlConnection sqlConnection = SyncLib.SyncParameters.GetNewConnection(Par_BasedeDatos_Origen))
                    {
                        sqlConnection.Open();
                        sqlConnection.Close();
                    }

                    // Parsing with SqlConnectionStringBuilder and removing Password keeps the
                    // secret out of the text sent back to the caller.
                    SqlConnectionStringBuilder descripcion = new SqlConnectionStringBuilder(Par_BasedeDatos_Origen);
                    descripcion.Remove("Password");
                    Ret.Descripcion = descripcion.ConnectionString.Trim();
                    Ret.VActiva = true;
                }
                catch (Exception ex)
                {
                    Log.Error("Common.PuedeSyncServidorFillsCombos " + ex.GetBaseException().Message + " " + ex.StackTrace);
                    // On failure the caller receives the stack trace as the description, or the
                    // select-a-server text if no trace exists; VActiva stays false.
                    string detalle = ex.StackTrace;
                    if (detalle == null)
                    {
                        detalle = "Necesita seleccionar un Servidor";
                    }
                    Ret.Descripcion = detalle.Trim();
                }
                return Ret;
            }
            finally
            {
                if (mainEntities != null)
                {
                    ((IDisposable)mainEntities).Dispose();
                }
            }
        }
        #endregion
    }
}
