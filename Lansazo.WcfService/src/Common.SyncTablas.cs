/*
 * Keeps the catalogue of tables to synchronise (SyncTablas) and projects sync states (SyncEstado)
 * into the shared EntidadBaseUI shape. SyncServidorTablesFills reads the table names from a server
 * database and saves a SyncTablas row for each name that SyncTablasFind does not already return,
 * through SyncTablasSaveChanges. The other methods read, filter, save and number SyncTablas rows.
 * Each method opens its own MainEntities context and materialises results with ToList before that
 * context is disposed.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Collections.Generic;

using System.Data.SqlClient;
using Lansazo.General;
using Lansazo.DataAccess;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Builds the projection as an expression tree, so IdSync goes to Codigo, TablaNombre to
        /// Descripcion and EsEstadoOK to VActiva. ToList runs the query before the finally block
        /// disposes the context.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncEstadoFillsCombos()
        {
            var MB = new MainEntities();
            try
            {
                var allData = MB.SyncEstado;
                var lhs = Expression.Parameter(typeof(SyncEstado), "Est");
                var elt = Expression.New(typeof(EntidadBaseUI));
                var elementInit = Expression.MemberInit(elt
                                                    , Expression.Bind(typeof(EntidadBaseUI).GetProperty("Codigo").GetSetMethod()
                                                                    , Expression.Property(lhs, typeof(SyncEstado).GetProperty("IdSync").GetGetMethod()))
                                                    , Expression.Bind(typeof(EntidadBaseUI).GetProperty("Descripcion").GetSetMethod()
                                                                    , Expression.Property(lhs, typeof(SyncEstado).GetProperty("TablaNombre").GetGetMethod()))
                                                    , Expression.Bind(typeof(EntidadBaseUI).GetProperty("VActiva").GetSetMethod()
                                                                    , Expression.Property(lhs, typeof(SyncEstado).GetProperty("EsEstadoOK").GetGetMethod()))
                                                    );
                return allData.Select(Expression.Lambda<Func<SyncEstado, EntidadBaseUI>>(elementInit, new ParameterExpression[] { lhs })).ToList();
            }
            finally
            {
                if (MB != null)
                    MB.Dispose();
            }
        }

        
        /// <summary>
        /// Reads the connection data and the server record, then loads every catalogued table. Only
        /// when CadenaCon.EsNuevo() is true does it connect, using CadenaCon.Observaciones as the
        /// connection string. It then lists sys.tables without sysdiagrams and saves a new
        /// SyncTablas row for each name not yet in the catalogue. VActiva turns true only after
        /// that whole loop has finished.
        /// </summary>
        public EntidadBaseUI SyncServidorTablesFills(int IdServPrinc)
        {
            var result = new EntidadBaseUI();
            result.Codigo = 0;
            result.VActiva = false;
            List<String> NomTablasSincro = new List<string>();
            EntidadBaseUI CadenaCon ;
            SyncServidor ServPrinc;
            string cn = "select name from sys.tables;";
            CadenaCon = this.SyncServidorGetById(IdServPrinc);
            ServPrinc = this.SyncServidorGet(new int[] { IdServPrinc }).FirstOrDefault();
            var SincroTablas = this.SyncTablasFind(true, "", "");
            try
            {
                if (CadenaCon.EsNuevo())
                {
                    if (!string.IsNullOrEmpty(ServPrinc.BaseDatos.Trim()))
                    {
                        using (SqlConnection cnn = new SqlConnection(CadenaCon.Observaciones))
                        {
                            cnn.Open();
                            SqlDataReader reader = (new SqlCommand(cn, cnn)).ExecuteReader();
                            if (reader != null)
                            {
                                while ((reader.Read()))
                                {
                                    if ((!reader.GetValue(0).ToString().EqualsTo("sysdiagrams")))
                                    {
                                        NomTablasSincro.Add(reader.GetValue(0).ToString());
                                    }
                                }
                            }

                            foreach (string item in NomTablasSincro)
                            {
                                // Names are matched exactly against the catalogue loaded before
                                // the connection was opened, so tables saved during this loop are
                                // not in that list.
                                if ((SincroTablas.FirstOrDefault(tbl => tbl.NomTabla == item) == null))
                                {
                                    var nuevas = new SyncTablas();
                                    nuevas.NomTabla = item.Trim();
                                    this.SyncTablasSaveChanges(nuevas);
                                }
                            }
                            cnn.Close();
                            result.VActiva = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the connection or a save, is logged and its stack trace
                // is stored in the result, so VActiva stays false.
                Fill.AppendtoLogFile(string.Concat("Error en SyncServidorTablesFills: ", ex.GetBaseException().Message, "Error: ", ex.StackTrace));
                result.ValidarCampo(ex.StackTrace.Trim());
            }
            // When EsNuevo() is false no connection is attempted, and the caller gets the
            // EntidadBaseUI from SyncServidorGetById instead.
            if (CadenaCon.EsNuevo())
                return result;
            else
                return CadenaCon;
        }

        #region /******SyncTablas******/
        /// <summary>
        /// With ConSincro true, ids is ignored and every row with EsSincronizar set is returned.
        /// Otherwise only rows whose IdTabla is in ids are returned.
        /// </summary>
        public IEnumerable<SyncTablas> SyncTablasGet(int[] ids, bool ConSincro=false)
        {
            using (var MB = new MainEntities())
            {
                var ord = MB.SyncTablas
                            .Where(f => ConSincro ? f.EsSincronizar : ids.Contains(f.IdTabla))
                            .ToList();
                return ord;
            }
        }
        public IEnumerable<SyncTablas> SyncTablasGetAll()
        {
            using (var MB = new MainEntities())
            {
                // The condition reduces to !EsEspecial && EsSincronizar.
                var allData = MB.SyncTablas.Where(c => !c.EsEspecial && (c.EsEspecial || c.EsSincronizar));
                return allData.ToList();
            }
        }

        /// <summary>
        /// The Codigo and VActiva defaults mean failure until SaveChanges reports at least one
        /// affected row. Errors from SaveChanges are turned into text with ExceptionToString and
        /// stored with ValidarCampo. ApplyChanges runs before the try block.
        /// </summary>
        public EntidadBaseUI SyncTablasSaveChanges(SyncTablas Tabla)
        {
            var result = new EntidadBaseUI();
            result.Codigo = 0;
            result.VActiva = false;
            using (var MB = new MainEntities())
            {
                MB.ApplyChanges(Tabla);
                try
                {
                    if ((MB.SaveChanges() > 0))
                    {
                        result.VActiva = true;
                    }
                }
                catch (Exception ex)
                {
                    result.ValidarCampo(this.ExceptionToString(ex));
                }
                return result;
            }
        }

        #region finds
        public IEnumerable<SyncTablas> SyncTablasFind(bool todos, string Id, string Nombre)
        {
            
            int parametro;
            string lb = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((todos != true))
            {
                if ((!string.IsNullOrEmpty(Id)))
                {
                    // Id must be numeric and within the Int16 range, or Convert.ToInt16 throws.
                    parametro = Convert.ToInt16(Id);
                    lb = lb + " and it.IdTabla = @IdTabla";
                    parametros.Add(new ObjectParameter("IdTabla", parametro));
                }
                if ((!string.IsNullOrEmpty(Nombre)))
                {
                    lb = lb + " and it.NomTabla like '%'+@NomTabla+'%'";
                    parametros.Add(new ObjectParameter("NomTabla", ("''".DevuelveValor(Nombre, "''"))));
                }
            }

            using (var MB = new MainEntities())
            {
                if ((todos == true) || (string.IsNullOrEmpty(lb)))
                {
                    var allData_1 = MB.SyncTablas.OrderBy(c => c.NomTabla).ToList();
                    return allData_1;
                }
                else
                {
                    // Substring(5) removes the leading " and ". For example, Id "7" alone gives "
                    // and it.IdTabla = @IdTabla", which becomes "it.IdTabla = @IdTabla".
                    var allData = this.CreateNoTrackingSet<SyncTablas>(MB).Where(lb.Substring(5), parametros.ToArray()).OrderBy(c => c.NomTabla).ToList();
                    return allData;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns true when at least one row already has this IdTabla.
        /// </summary>
        public bool SyncTablaDuplicado(int IdTab)
        {
            bool result = false;
            using (var MB = new MainEntities())
            {
                var allData = MB.SyncTablas.Where(c => (c.IdTabla == IdTab));
                if ((allData.Count() > 0))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the highest IdTabla plus one. DefaultIfEmpty makes an empty table give 0, so the
        /// result is 1. Ids 3 and 8 give 9.
        /// </summary>
        public int SyncTablaMaximo()
        {
            using (var MB = new MainEntities())
            {
                var allData = MB.SyncTablas
                                .Select(Sync => Sync.IdTabla).DefaultIfEmpty()
                                .Max();
                return allData + 1;
            }
        }
        #endregion
    }
}
