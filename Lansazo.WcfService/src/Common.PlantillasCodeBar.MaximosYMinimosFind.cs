using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Clase Common para el WcfService.
    /// </summary>
    public partial class Common
    {
        #region PlantillasImpresionesCodigosDeBarras

        /// <summary>
        /// Obtiene la plantilla seleccionada
        /// </summary>
        /// <param name="idPlantilla"></param>
        /// <returns></returns>
        public PlantillasImpresionesCodigosDeBarras PlantillasNombreCodeBarGet(int idPlantilla)
        {
            using (var db = new MainEntities())
            {
                // First throws when no template has this id, unlike the detail lookup below, which
                // returns null.
                return db.PlantillasImpresionesCodigosDeBarras.Where(a => a.IdPlantilla == idPlantilla).First();
            }
        }

        /// <summary>
        /// Guarda o modifica un codebar
        /// </summary>
        /// <param name="plantilla"></param>
        /// <returns></returns>
        public int PlantillasNombreCodeBarSaveChanges(PlantillasImpresionesCodigosDeBarras plantilla)
        {
            using (var db = new MainEntities())
            {
                db.ApplyChanges(plantilla);
                // SaveChanges returns the number of affected rows; the id is read after saving so
                // a new row's generated key is returned, and 0 means nothing was written.
                return db.SaveChanges()>0 ? plantilla.IdPlantilla : 0;
            }
        }

        /// <summary>
        /// Obtiene el detalle de la plantilla seleccionada
        /// </summary>
        /// <param name="idPlantilla"></param>
        /// <returns></returns>
        public PlantillasImpresionesCodigosDeBarras_Det PlantillasCodeBar_DetGet(int idPlantilla)
        {
            using (var db = new MainEntities())
            {
                // Only the first detail row of the template is returned, even if more exist.
                return db.PlantillasImpresionesCodigosDeBarras_Det.Where(a => a.IdPlantilla == idPlantilla).FirstOrDefault();
            }
        }

        /// <summary>
        /// Guarda o modifica el detalle de un codebar
        /// </summary>
        /// <param name="CodeBar_Det"></param>
        /// <returns></returns>
        public EntidadBaseUI PlantillasCodeBar_DetSaveChanges(PlantillasImpresionesCodigosDeBarras_Det CodeBar_Det)
        {
            var Salida = new EntidadBaseUI { ClaveRetorno = 0, Error = false };
            using (var db = new MainEntities())
            {
                try
                {
                    db.ApplyChanges(CodeBar_Det);
                    // Error stays false on a successful save and is set to true when an exception
                    // is caught.
                    if (db.SaveChanges() > 0)
                    {
                        Salida.Error = false;
                        Salida.ClaveRetorno = CodeBar_Det.IdPlantilla;
                    }
                }
                catch (Exception ex)
                {
                    Salida.Error = true;
                    Salida.MensajeRetorno = ex.Message;
                }
            }
            return Salida;
        }

        /// <summary>
        /// Elimina los detalles relacionados con la plantilla
        /// </summary>
        /// <param name="idPlantilla"></param>
        /// <returns></returns>
        public bool PlantillasCodeBar_DeleteALL(int idPlantilla)
        {
            bool Salida = false;
            using (var db = new MainEntities())
            {
                // The stored procedure writes its status into this output parameter; 0 means
                // success, and any other value, or a null that Convert.ToInt32 turns into 0,
                // decides the result.
                var l = new ObjectParameter("Error", typeof(int));
                db.PlantillasImpresionCodeBarDeleteALL(idPlantilla, l);
                if (Convert.ToInt32(l.Value) == 0)
                {
                    Salida = true;
                }
            }
            return Salida;
        }
        #endregion


        /// <summary>
        /// Obtiene los máximos y mínimos según los filtros de producto, bodega y lote
        /// </summary>
        /// <param name="todos"></param>
        /// <param name="IdInventario"></param>
        /// <param name="IdBodega"></param>
        /// <param name="IdLote"></param>
        /// <returns></returns>
        public IEnumerable<VMaximosYMinimos> MaximosyMinimosFind(bool todos, string IdInventario, string IdBodega, string IdLote)
        {
            var query = "";
            var resultado = new List<ObjectParameter>();
            // Each non-empty filter adds one condition, starting with " where " and joining the
            // rest with " and ", and one matching parameter; e.g. product 5 and lot 2 give " where
            // [IdInventario]=@IdInventario and  [IdLote]=@IdLote".
            if (!todos)
            {
                #region Filtros
                // The filter strings must not be null, and non-empty ones must be integers, or
                // Convert.ToInt32 throws before any query runs.
                if (IdInventario.Length > 0)
                {
                    query += (query == "" ? " where " : " and ") + " [IdInventario]=@IdInventario";
                    resultado.Add(new ObjectParameter("IdInventario", Convert.ToInt32(IdInventario)));
                }
                if (IdBodega.Length > 0)
                {
                    int val = Convert.ToInt32(IdBodega);
                    query += (query == "" ? " where " : " and ") + " [IdBodega]=@IdBodega";
                    resultado.Add(new ObjectParameter("IdBodega", val));
                }
                if (IdLote.Length > 0)
                {
                    int val = Convert.ToInt32(IdLote);
                    query += (query == "" ? " where " : " and ") + " [IdLote]=@IdLote";
                    resultado.Add(new ObjectParameter("IdLote", val));
                }
                #endregion
            }

            using (var db = new MainEntitiesViews())
            {
                // Runs on the same context before the view is read, so the setting applies to the
                // session used by the following query.
                db.Database.ExecuteSqlCommand("SET ARITHABORT ON");
                if (todos || string.IsNullOrWhiteSpace(query))
                {
                    return db.VMaximosYMinimos.AsNoTracking().OrderBy(a => a.IdInventario).ToList();
                }
                else
                {
                    var mergeOption = MergeOption.NoTracking;
                    // The collected conditions are appended to the set's base query, and the
                    // parameters are passed in the order the conditions were added.
                    var MaxMin = this.CreateNoTrackingSet<VMaximosYMinimos>(db);
                    MaxMin.MergeOption = mergeOption;
                    var Max = MaxMin.Query(query, resultado.ToArray());
                    return Max.OrderBy(a => a.IdInventario).ToList();
                }
            }
        }

        /// <summary>
        /// Obtiene los máximos y mínimos especificados
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public IEnumerable<VMaximosYMinimos> MaximosyMinimosGet(int[] ids)
        {
            using (var db = new MainEntitiesViews())
            {
                db.Database.ExecuteSqlCommand("SET ARITHABORT ON");
                // An empty ids array yields an empty list.
                return db.VMaximosYMinimos.Where(a => ids.Contains(a.IdMaximo)).ToList();
            }

        }


        /// <summary>
        /// Trae los máximos y mínimos de los productos indicados
        /// </summary>
        /// <param name="idInv"></param>
        /// <returns></returns>
        public IEnumerable<Inventarios_MaximosYMinimos> MaximosyMinimosGetByInventario(int[] idInv)
        {
            // An empty array returns an empty list without opening a database context.
            if (idInv.Count() > 0)
            {

                using (var db = new MainEntities())
                {
                    return db.Inventarios_MaximosYMinimos.Where(a => idInv.Contains(a.IdInventario)).ToList();

                }
            }
            else
            {
                return new List<Inventarios_MaximosYMinimos>();
            }


        }



        /// <summary>
        /// Trae el máximo y mínimo principal del producto
        /// </summary>
        /// <param name="idInv"></param>
        /// <returns></returns>
        public Inventarios_MaximosYMinimos MaxMinPrincipal(int idInv)
        {
            using (var db = new MainEntities())
            {
                // When several rows are marked as principal for the product, only the first is
                // returned; null when there is none.
                return db.Inventarios_MaximosYMinimos.Where(a => a.EsPrincipal == true && a.IdInventario == idInv).FirstOrDefault();
            }
        }


        /// <summary>
        /// Regresa la entidad de modificación con el resultado de la validación del máximo y mínimo.
        /// Si el registro se elimina o es válido, <see cref="ModificacionUI_V2.Retorno"/> = 0.
        /// Si no tiene producto, o ya existe el máximo y mínimo para el producto relacionado,
        /// <see cref="ModificacionUI_V2.Retorno"/> es distinto de 0 y <see cref="ModificacionUI_V2.Mensaje"/> indica el motivo.
        /// </summary>
        /// <param name="producto"></param>
        /// <returns></returns>
        private ModificacionUI_V2 BuildModificacionUI(Inventarios_MaximosYMinimos producto)
        {
            var Salida = new ModificacionUI_V2 { Retorno = 0, Mensaje = "" };
            // A row marked for deletion skips all validation and is accepted.
            if (producto.ChangeTracker.State == EntityStateLocal.Deleted)
            {
                return Salida;
            }
            // IdInventario 0 means no product was chosen.
            if (producto.IdInventario == 0)
            {
                Salida.Retorno = 1;
                Salida.Mensaje = "Debe seleccionar el producto";
                return Salida;
            }
            // Missing warehouse and lot are checked as 0, so they match other rows with no
            // warehouse or lot under the same product.
            if (this.BuscarProductoSKUEnMaximosYMinimos(producto.IdInventario, producto.IdBodega.GetValueOrDefault(), producto.IdLote.GetValueOrDefault(), producto.IdUbicacion))
            {
                Salida.Retorno = 2;
                Salida.Mensaje = "Ya existe el Máximo y Mínimo para el Producto relacionado, por favor revisar para que se realice la modificación del registro";
                return Salida;
            }

            return Salida;
        }
    }
}
