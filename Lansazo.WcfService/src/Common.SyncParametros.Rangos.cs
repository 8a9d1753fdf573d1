using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>Obtengo las tablas que requieren rango con su rango mínimo, rango máximo y estado (activo/inactivo).</summary>     
        /// <returns>Lista con las tablas que requieren rango.</returns>
        public IEnumerable<EntidadBaseUI> SyncTablasFillsCombos(bool esRango) 
        {
            using (var db = new MainEntities())
            {
                // ToList runs the query before the context is disposed; returning the deferred
                // query would fail once the using block ends.
                return db.SyncTablas.Where(a => a.EsRango == esRango).Select(f => new EntidadBaseUI { Codigo = f.IdTabla, Descripcion = f.NomTabla, VActiva = f.EsSincronizar }).ToList();
            }
        }

        /// <summary>Aplica los cambios realizados en la sincronización.</summary>     
        /// <param name="par">Parámetros de sincronización.</param>       
        /// <returns>Si se logro guardar el o los parámetros vuelve true de lo contrario falso.</returns>
        public bool SyncParametrosSaveChanges(List<SyncParametros> par) 
        {
            using (var db = new MainEntities())
            {            
                foreach (var item in par)
                {
                    // ApplyChanges runs for every item before a single SaveChanges, so all items
                    // are saved in one call and a failure saves none of them.
                    db.ApplyChanges(item);
                }
                try
                {
                    // False here means no rows were written, which also happens when every item
                    // was unchanged, not only on error.
                    if (db.SaveChanges() > 0) return true;
                    else return false;
                }
                catch
                { 
                    // Every exception is swallowed, so callers cannot tell a failed save from a
                    // save with nothing to write.
                    return false; 
                }
            }          
        }

        // <summary>Obtengo los parámetros de sincronización.</summary>           
        // <param name="todos">Se le envia true cuando es complemento, de lo contrario va false.</param>       
        // <param name="codigo">Código del parámetro a buscar.</param>       
        // <param name="esActivo">Se le envio false cuando es complemento, de lo contrario va true.</param>       
        /// <returns>Lista con los parámetros de sincronización.</returns>
        public List<SyncParametros> SyncParametrosFind(bool todos, string codigo, bool esActivo)
        {
            int idCodigo = 0;
            string condicion = string.Empty;
            List<ObjectParameter> lParametros = new List<ObjectParameter>();

            if (todos == false) //Complemento
            {
                if (codigo.Length > 0)
                {
                    condicion += "it.CodParametro = @codigo";
                    // Convert.ToInt32 throws on non-numeric text such as "abc"; an empty string
                    // never reaches here because of the Length check above, but a null codigo
                    // fails on that check first.
                    idCodigo = Convert.ToInt32(codigo);
                    lParametros.Add(new ObjectParameter("codigo", idCodigo));
                }
                // Only true adds a filter, so esActivo = false does not select inactive rows; it
                // simply leaves the active state unfiltered.
                if (esActivo == true) //Activo
                {
                    // " AND " is prefixed only when a previous condition exists, so the string
                    // never starts with a dangling operator.
                    condicion += (condicion.Length > 0 ? " AND " : string.Empty) + "it.EsActivo = @esActivo";
                    lParametros.Add(new ObjectParameter("esActivo", esActivo));
                }
            }
            // An empty condition means no filter was requested, so the whole set is loaded through
            // the tracked query instead of passing an empty predicate to Where.
            using (var db = new MainEntities())
            {
                //Carga lo todoso  ó Se esta filtrando
                if (todos == true || condicion.Length == 0) return db.SyncParametros.OrderBy(p => p.CodParametro).ToList();
                else return CreateNoTrackingSet<SyncParametros>(db).Where(condicion, lParametros.ToArray()).OrderBy(p => p.CodParametro).ToList();
            }
        }

        // <summary>Obtiene el valor de un parámetro.</summary> 
        /// <param name="codigo">Código del parámetro a buscar.</param>        
        /// <param name="defaultValue">Valor por default, en caso de que no se encuentre el código.</param>           
        /// <returns>Valor del parámetro buscado.</returns> 
        public string SyncParametrosFindOrDefault(int codigo, string defaultValue) 
        {
            using (var db = new MainEntities())
            {
                // DefaultIfEmpty supplies defaultValue when no row matches; SingleOrDefault throws
                // if two rows share the same CodParametro.
                return db.SyncParametros.Where(f => f.CodParametro == codigo).Select(c => c.ValParametro).DefaultIfEmpty(defaultValue).SingleOrDefault();
            }
        }

        /// <summary>Obtengo todas las configuraciones.</summary>       
        /// <param name="ids">Ids de las configuraciones a buscar.</param>              
        /// <returns>Lista con las configuraciones encontradas.</returns>
        public IEnumerable<SyncServidoresRangos> SyncServidoresRangosGet(int[] ids) 
        {
            using (var db = new MainEntities())
            {
                // Contains over the array is translated into an IN list; an empty array returns an
                // empty list, while a null array throws.
                return db.SyncServidoresRangos.Where(a => ids.Contains(a.IdServidoresRangos)).ToList();
            }
        }

        /// <summary>Obtengo todas las configuraciones.</summary>                         
        /// <returns>Lista con las configuraciones encontradas.</returns> 
        public IEnumerable<SyncServidoresRangos> SyncServidoresRangosGetAll() 
        {
            using (var db = new MainEntities())
            {
                return db.SyncServidoresRangos.Select(a => a).ToList();
            }
        }

        // <summary>Obtengo todas las configuraciones.</summary> 
        /// <param name="todos">Se le envia true cuando es complemento, de lo contrario va false.</param>        
        /// <param name="IdServidor">Id del servidor a buscar.</param>  
        /// <param name="IdTabla">Id de la tabla a buscar.</param>  
        /// <returns>Lista con las configuraciones encontradas.</returns>
        public List<SyncServidoresRangos> SyncServidoresRangosFind(bool todos, string IdServidor, string IdTabla)
        {
            int idServidorInt = 0;
            int idTablaInt = 0;
            string condicion = string.Empty;
            List<ObjectParameter> lParametros = new List<ObjectParameter>();

            if (todos == false) //Complemento
            {
                if (IdServidor.Length > 0)
                {
                    condicion += "it.IdComputador = @idComputador";
                    // Like codigo above, a non-numeric IdServidor or IdTabla throws a
                    // FormatException before any query runs.
                    idServidorInt = Convert.ToInt32(IdServidor);
                    lParametros.Add(new ObjectParameter("idComputador", idServidorInt));
                }
                if (IdTabla.Length > 0)
                {
                    // Either filter may be given alone; with both, the two are joined by AND, for
                    // example "it.IdComputador = @idComputador AND it.IdTabla = @idTabla".
                    condicion += (condicion.Length > 0 ? " AND " : string.Empty) + "it.IdTabla = @idTabla";
                    idTablaInt = Convert.ToInt32(IdTabla);
                    lParametros.Add(new ObjectParameter("idTabla", idTablaInt));
                }
            }
            using (var db = new MainEntities())
            {
                //Carga lo todoso  ó Se esta filtrando
                if (todos == true || condicion.Length == 0) return db.SyncServidoresRangos.OrderBy(p => p.IdServidoresRangos).ToList();
                else return CreateNoTrackingSet<SyncServidoresRangos>(db).Where(condicion, lParametros.ToArray()).OrderBy(p => p.IdServidoresRangos).ToList();
            }
        }
    }
}
