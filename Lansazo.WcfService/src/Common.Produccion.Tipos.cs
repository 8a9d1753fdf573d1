/*
 * Serves fixed-asset report queries, deletes accounting movements, and reads, numbers, saves and
 * searches production types and processes. Each method opens its own MainEntities context, and
 * each query is run with ToList before that context is disposed. Saving goes through ApplyChanges.
 * The delete and save-type methods catch exceptions and return false or a message, while the other
 * methods let exceptions propagate.
 */
using System;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;
using System.Transactions;
using System.Data.Entity;
using Lansazo.General;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region "Activos Agrupados"

        public List<GetActivosFijosAgrup_Result> GetActivosFijosAgrupados(string fecha, int? idActivo, string cuentas, bool esAgrup)
        {
            using (var db = new DataAccess.MainEntities())
            {
                // ToList runs the function query while the context is still open, because the
                // using block disposes it on return.
                return db.GetActivosFijosAgrup(fecha, idActivo, cuentas, esAgrup).ToList();
            }
        }

        #endregion

        #region "Activos Agrupados Detalle"

        public List<GetActivosFijosDet_Result> GetActivosFijosDet(string fecha, int? idActivo, string cuentas, bool esAgrup)
        {
            using (var db = new DataAccess.MainEntities())
            {
                return db.GetActivosFijosDet(fecha, idActivo, cuentas, esAgrup).ToList();
            }
        }

        #endregion

        #region "Activos Contabilizados"
        public bool ActivosContabDelete(VActivos_FijosContables contab)
        {
            using (var db = new MainEntities())
            {
                // DefaultIfEmpty(null) followed by FirstOrDefault gives null when no movement
                // matches IdMovCont, so the method returns false without saving.
                var ese = db.Inventarios_ActivosFijos_MovContable.Where(e => e.IdMovCont == contab.IdMovCont).DefaultIfEmpty(null).FirstOrDefault();
                if (ese is null) return false;
                ese.MarkAsDeleted();
                try
                {
                    // The entity loaded by db is marked deleted, then applied to a second context,
                    // db2, which issues the delete. Any exception from applying or saving makes
                    // the method return false.
                    using (var db2 = new MainEntities())
                    {
                        db2.ApplyChanges(ese);
                        // Returns true only when SaveChanges reports at least one affected row.
                        return (db2.SaveChanges() > 0);
                    }
                }
                catch { return false; }                
            }
        }

        #endregion

        #region "Produccion_Tipos"

        public IEnumerable<Produccion_Tipos> ProduccionTiposGet(int[] ids)
        {
            using (var db = new DataAccess.MainEntities())
            {
                // When ids is an empty array, this returns an empty list.
                var items = db.Produccion_Tipos.Where(e => ids.Contains(e.IdTipo)).ToList();
                return items;
            }
        }

        public int ProduccionTiposMaxima()
        {
            using (var db = new DataAccess.MainEntities())
            {
                // DefaultIfEmpty() makes an empty table yield 0, so Max returns 0 and the method
                // returns 1.
                int? maximo = db.Produccion_Tipos.Select(p => p.IdTipo).DefaultIfEmpty().Max();
                // A negative maximum is clamped, so a maximum of -5 also gives 1.
                if (maximo < 0) maximo = 0;
                return (int)maximo + 1;
            }
        }

        public EntidadBaseUI ProduccionTiposSaveChanges(Produccion_Tipos tipo)
        {
            var resultado = new EntidadBaseUI { Id = 0, Resultado = false };
            using (var db = new DataAccess.MainEntities())
            {
                db.ApplyChanges(tipo);
                try
                {
                    // Id stays 0 whatever happens. Resultado stays false when nothing is saved,
                    // and a failed save fills Mensaje instead.
                    if (db.SaveChanges() > 0) { resultado.Resultado = true; }
                }
                catch (Exception ex) { resultado.Mensaje = Errores(ex); }
            }
            return resultado;
        }

        public bool ProduccionTiposDuplicado(int IdTipo)
        {
            bool resultado = false;
            using (var db = new MainEntities())
            {
                // Returns true when at least one row already has this IdTipo.
                if (db.Produccion_Tipos.Where(e => e.IdTipo == IdTipo).Count() > 0) { resultado = true; }
            }
            
            return resultado;
        }

        public IEnumerable<Produccion_Tipos> ProduccionTiposFind(bool todos, string codigo, string descripcion)
        {
            // Conditions are joined through AndWhere, and values are passed as named
            // ObjectParameters rather than concatenated into the SQL.
            string sql = "select * from Produccion_Tipos ";
            var parametros = new List<ObjectParameter>();

            if (!todos)
            {
                string filtro = "";
                if (codigo.Length > 0)
                {
                    filtro = filtro.AndWhere("IdTipo = @cod");
                    // A non-numeric codigo makes Convert.ToInt32 throw, and this method does not
                    // catch it.
                    parametros.Add(new ObjectParameter("cod", Convert.ToInt32(codigo)));
                }
                if (descripcion.Length > 0)
                {
                    filtro = filtro.AndWhere("NomTipo = @desc");
                    parametros.Add(new ObjectParameter("desc", descripcion));
                }
                // When both codigo and descripcion are empty, sql stays as the unfiltered select.
                // That query still runs through the raw-SQL branch below and returns every row.
                if (filtro.Length > 0) sql += "where " + filtro + " order by NomTipo";
            }
            using (var db = new MainEntities())
            {
                if (todos || sql.Length == 0) return db.Produccion_Tipos.OrderBy(x => x.NomTipo).ToList();
                else
                {
                    ObjectResult<Produccion_Tipos> query = CreateNoTrackingSet<Produccion_Tipos>(db).FromSqlQuery(sql, parametros.ToArray());
                    // Ordering by NomTipo is applied to the materialized query results.
                    return query.OrderBy(x => x.NomTipo).ToList();
                }
            }
        }

        public List<EntidadBaseUI> ProduccionTiposFillCombos()
        {
            using (var db = new MainEntities())
            {
                // Every type becomes a combo entry with VActiva set to true.
                return db.Produccion_Tipos.Select(e => new EntidadBaseUI() { Codigo = e.IdTipo, Descripcion = e.NomTipo, VActiva = true }).ToList();
            }
        }
        #endregion

        #region "Produccion_Procesos"

        public IEnumerable<Produccion_Procesos> ProduccionProcesosGet(int[] ids)
        {
            using (var db = new DataAccess.MainEntities())
            {
                var items = db.Produccion_Procesos.Where(e => ids.Contains(e.IdProceso)).ToList();
                return items;
            }
        }

        public int ProduccionProcesosMaxima()
        {
            using (var db = new DataAccess.MainEntities())
            {
                // An empty table gives 1, as in ProduccionTiposMaxima, but negative values are not
                // clamped here.
                return db.Produccion_Procesos.Select(p => p.IdProceso).DefaultIfEmpty().Max() + 1;
            }
        }
        #endregion
    }
}
