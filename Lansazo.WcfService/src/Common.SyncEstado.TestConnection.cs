/*
 * Tests a SQL Server connection described by a stored sync server record, and reads, saves and
 * searches sync status rows. TestConnection loads the server record and picks the host. It builds
 * the string through GetConnectionString, opens and closes a connection, and on success returns
 * that string with the password removed. A failed external attempt is retried once as an internal
 * one. SyncEstadoSaveChanges takes its new id from SyncEstadoMaximo and stamps the current date
 * before saving. Every data method opens its own short-lived context and materializes results
 * before disposing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo;
using Lansazo.Utilidades;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
   public partial class Common
    {
        #region Remote Server

        /// <summary>
        /// Returns the fatal response unchanged when no server record matches the id. txtDatabase
        /// is assigned from the record before any connection attempt, so the caller receives it
        /// whether or not the test succeeds.
        /// </summary>
        public EntidadBaseUI TestConnection(int idRemoteServer, bool esInterno, ref string txtDatabase)
        {
            //********************************

            string uctxtUname = "";
            string uctxtPass = "";
            string connectionString = "";

            //**********************************

            EntidadBaseUI eBaseUI = RespuestaEntidadBase.RespuestaFatal();
            eBaseUI.IdRegistro = 0;
            eBaseUI.RegistroGuardado = false;

            SyncServidor objRserverConfigInternal = this.SyncServidorGet(new int[] { idRemoteServer }).FirstOrDefault();

            if (objRserverConfigInternal == null)
            {
                return eBaseUI;
            }

            bool uObtenerBaseDatosWindows = objRserverConfigInternal.UsaContraseniaAplicacion;

            // An internal call uses ServidorURL, falling back to NombreServidor when the URL is
            // null. The branch below makes an external call use NombreServidor whatever the URL
            // holds.
            string uttxtURL = objRserverConfigInternal.ServidorURL;
            if (uttxtURL == null)
            {
                uttxtURL = objRserverConfigInternal.NombreServidor;
            }
            uttxtURL = uttxtURL.Trim();

            if (esInterno == false)
            {
                uttxtURL = objRserverConfigInternal.NombreServidor.Trim();
            }

            txtDatabase = objRserverConfigInternal.NombreBaseDatos.Trim();

            uctxtUname = objRserverConfigInternal.Usuario.Trim();
            uctxtPass = objRserverConfigInternal.Contrasenia.Trim();

            // UsaContraseniaAplicacion true selects integrated Windows security, and the user and
            // password are then left out of the string.
            connectionString = GetConnectionString(uObtenerBaseDatosWindows, uttxtURL, txtDatabase, uctxtUname, uctxtPass);

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    // Open throws when the server is unreachable or the login fails, which sends
                    // control to the catch block with RegistroGuardado still false.
                    conn.Open();

                    string versionServerSQL = DatabaseVersionServerSql(conn);

                    if (versionServerSQL == null)
                        versionServerSQL = "";

                    string versionAux = versionServerSQL.Trim();

                    conn.Close();

                    // ClearPool discards the pooled connections for this string, so a later test
                    // with the same string opens a new physical connection instead of reusing a
                    // pooled one.
                    SqlConnection.ClearPool(conn);
                }

                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(connectionString);
                // Removing the Password key keeps the credential out of the returned message. With
                // integrated security the key is absent and nothing is removed.
                csb.Remove("Password");
                eBaseUI.Mensaje = csb.ConnectionString;
                eBaseUI.RegistroGuardado = true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("TestConnection: " + ex.GetBaseException().Message + " - " + ex.StackTrace);

                // A failed internal attempt returns the trimmed stack trace as the message. A
                // failed external attempt retries once with esInterno true, and that call cannot
                // recurse again because its own failure takes this branch.
                if (esInterno)
                {
                    string stackTrace = ex.StackTrace;
                    if (stackTrace == null)
                        stackTrace = "";

                    eBaseUI.Mensaje = stackTrace.Trim();
                }
                else
                {
                    eBaseUI = TestConnection(idRemoteServer, true, ref txtDatabase);
                }
            }

            return eBaseUI;
        }

        /// <summary>
        /// Builds the data source and catalog pair, then appends either integrated security or user
        /// and password. For example, ("srv", "Ventas", "sa", "x") with EsWindows false gives "Data
        /// Source=srv;Initial Catalog=Ventas;User ID=sa;Password=x;".
        /// </summary>
        public string GetConnectionString(bool EsWindows, string uttxtURL, string uctxtDatabase, string uttxtUname, string uctxtPass)
        {

            string conectionString = null;

            conectionString = "Data Source=" + uttxtURL + ";Initial Catalog=" + uctxtDatabase + ";";

            if (EsWindows)
            {
                conectionString = conectionString + "Integrated Security=True;";
                
            }
            else if ( EsWindows == false)
            {
                conectionString = conectionString + "User ID=" + uttxtUname + ";Password=" + uctxtPass + ";";
            }

            return conectionString.Trim();
        }
        #endregion

        #region Estados
        public IEnumerable<SyncEstado> SyncEstadoGet(int id)
        {
            using (MainEntities context = new MainEntities())
            {
                // ToList runs the query before the context is disposed; a deferred query returned
                // here would run against a disposed context.
                var data = context.SyncEstado.Where(a => a.IdSyncEnc == id).ToList();
                return data;
            }
        }

        public IEnumerable<SyncEstado> SyncEstadoGetAll()
        {
            using (MainEntities context = new MainEntities())
            {
                List<SyncEstado> data = context.SyncEstado.Select(a => a).ToList();
                return data;
            }
        }

        public EntidadBaseUI SyncEstadoSaveChanges(SyncEstado Estado)
        {

            EntidadBaseUI sResult = RespuestaEntidadBase.RespuestaFatal();

            sResult.IdRegistro = 0;
            sResult.RegistroGuardado = false;

            using (MainEntities context = new MainEntities())
            {
                // The id is the current maximum plus one, computed in a separate context before
                // this entity is attached.
                int IdSync = this.SyncEstadoMaximo();
                Estado.IdSync = IdSync;
                Estado.Fecha = DateTime.Now;

                // A null name counts as the initial-load marker. Any other name gets the date
                // prefixed, so "Timeout" becomes "<Fecha> - Timeout". The marker text itself is
                // kept as given, and a null name becomes an empty string.
                string errorNombre = Estado.ErrorNombre;
                if (errorNombre == null)
                    errorNombre = "inicialización de sincronización";

                // validar que sea diferente de la carga inicial
                if (errorNombre.Trim() != "inicialización de sincronización")
                {
                    // es distinto entonces ingresar al nombre del error la fecha y hora
                    Estado.ErrorNombre = (Estado.Fecha.ToString() + " - " + Estado.ErrorNombre).Trim();
                }
                else
                {
                    // asignar al errornombre un valor vacio sino trae nada
                    Estado.ErrorNombre = (!String.IsNullOrEmpty(Estado.ErrorNombre) ? Estado.ErrorNombre : "").Trim();
                }

                context.ApplyChanges(Estado);

                // If nothing is written or SaveChanges throws, the fatal response stays. On an
                // exception, RecorrerException supplies the message.
                try
                {
                    int count = context.SaveChanges();

                    if (count > 0)
                    {
                        sResult.IdRegistro = Estado.IdSync;
                        sResult.RegistroGuardado = true;
                        // On success the message carries the formatted save timestamp rather than
                        // a text.
                        sResult.Mensaje = Funcion.FechaMostrar(Estado.Fecha);
                    }
                }
                catch (Exception ex)
                {
                    sResult.Mensaje = this.RecorrerException(ex);
                }
            }
            return sResult;
        }
               

        public IEnumerable<SyncEstado> SyncEstadoFind(bool todos, string IdSync, string TablaNombre)
        {
            int valorIdSync = 0;
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            if (!todos)
            {
                if (!String.IsNullOrEmpty(IdSync))
                {
                    valorIdSync = Convert.ToInt32(IdSync);
                    where = where + "it.IdSync = @IdSync";
                    parametros.Add(new ObjectParameter("IdSync", valorIdSync));
                }

                if (!String.IsNullOrEmpty(TablaNombre))
                {
                    where = (where.Length > 0 ? where + " AND " : where) + "it.TablaNombre = @TablaNombre";
                    parametros.Add(new ObjectParameter("TablaNombre", TablaNombre));
                }
            }

            using (MainEntities context = new MainEntities())
            {
                if (todos || where.Length == 0)
                {
                    var list = context.SyncEstado.OrderBy(a => a.ErrorNombre).ToList();
                    return list;
                }
                else
                {
                    // The filtered path reads through a no-tracking set, then applies the same
                    // ErrorNombre ordering.
                    var list = this.CreateNoTrackingSet<SyncEstado>(context).Where(where, parametros.ToArray()).OrderBy(a => a.ErrorNombre).ToList();
                    return list;
                }
            }

        }

        public bool SyncEstadoDuplicado(int IdEst)
        {
            bool retorno = false;
            {
                using (MainEntities context = new MainEntities())
                {
                    // True when any row already has this IdSync.
                    var valores = context.SyncEstado.Where(a => a.IdSync == IdEst).Count();
                    if (valores > 0)
                    {
                        retorno = true;
                    }
                }
                return retorno;
            }
        }

        public int SyncEstadoMaximo()
        {
            using (MainEntities context = new MainEntities())
            {
                var aux = context.SyncEstado.Select(a => a.IdSync);
                // DefaultIfEmpty supplies 0 on an empty table, so the first id is 1. Otherwise the
                // result is the maximum plus one, so existing ids 3 and 8 give 9.
                int valor = Convert.ToInt32((int?)aux.DefaultIfEmpty().Max()) + 1;
                return valor;
            }
        }
        #endregion
    }
}
