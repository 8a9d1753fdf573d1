using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Validation;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        /// <summary>
        /// Always returns IdRegistro 0, so the demo branch in ActivosFijosSaveChanges never returns
        /// early and the save proceeds.
        /// </summary>
        private ModificacionUI_V2 BuildModification(Inventarios_ActivosFijos activo){

            var response = new ModificacionUI_V2(){
                IdRegistro = 0,
                MensajeError = ""
            };

            return response;
        }

        /// <summary>
        /// Inserts the asset when no row with its IdInventario exists, otherwise updates it.
        /// IdRegistro 0 means success and -106 means failure, with the reason in MensajeError.
        /// </summary>
        public ModificacionUI_V2 ActivosFijosSaveChanges(Inventarios_ActivosFijos activoFijo)
        {
            var response = new ModificacionUI_V2(){
                IdRegistro = 0,
                MensajeError = ""
            };

            try 
            {
                if (this.IsDemo)
                {
                    response = this.BuildModification(activoFijo);
                    if (response.IdRegistro != 0)
                    {
                        return response;
                    }
                }
                using (var db = new MainEntities())
                {
                    Expression<Func<Inventarios_ActivosFijos, bool>> filter = ((x => (x.IdInventario == activoFijo.IdInventario)));
                    // The existence check decides the entity state that ApplyChanges uses:
                    // MarkAsModified for an existing row, MarkAsAdded for a new one.
                    if (db.Inventarios_ActivosFijos.Where(filter).Count() > 0)
                        activoFijo.MarkAsModified();
                    else
                        activoFijo.MarkAsAdded();

                    db.ApplyChanges(activoFijo);

                    // Zero affected rows counts as a failure, even when no exception was thrown.
                    if (db.SaveChanges() <= 0)
                    {
                        response.IdRegistro = -106;
                        response.MensajeError = NoSeHanRealizadoCambios;
                        return response;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.InfoFormat("ActivosFijos - Metodo ActivosFijosSaveChanges - Exception: {0} - {1}", ex.GetBaseException().Message, ex.Message);

                var MensajeErrorTransformado = this.GenerarMensajeSQL(ex);

                response.IdRegistro = -106;
                // Falls back to the raw exception message when GenerarMensajeSQL produces no
                // translated text.
                response.MensajeError = string.IsNullOrEmpty(MensajeErrorTransformado) ? ex.Message : MensajeErrorTransformado;
            }
            return response;
        }      
        
        public IEnumerable<ActivosAgrupacionesUI> ActivosFijosAgrupFillCombos()
        {
            using (var db = new MainEntities())
            {
                // Null useful lives map to 0, because the UI fields are non-nullable.
                return db.Inventarios_ActivosFijos_Agrupaciones.Select(x => new ActivosAgrupacionesUI()
                {
                    Codigo = x.IdAgrupAF,
                    Descripcion = x.NomAgrupAF,
                    VidaGAAP = (x.VidaUtilGAAP ?? 0),
                    VidaIFRS = (x.VidaUtilIFRS ?? 0)
                }).ToList();
            }
        }

        public IEnumerable<EntidadBaseUI> ActivosFijosFillCombos()
        {
            using (var db = new MainEntities())
            {
                // The inner join drops fixed assets that have no matching Inventarios row. The
                // label is the code and name joined by pnk.
                return db.Inventarios_ActivosFijos.Join(db.Inventarios, x => x.IdInventario, z => z.IdInventario, (x, z) => new EntidadBaseUI()
                {
                    Codigo = x.IdInventario,
                    Descripcion = z.CodInventario + pnk + z.NomInventario
                }).ToList();
            }
        }

        public Inventarios_ActivosFijos ActivosFijosGet(int idinv)
        {
            using (var db = new MainEntities())
            {
                Expression<Func<Inventarios_ActivosFijos, bool>> filter = ((x => (x.IdInventario == idinv)));
                // Returns null when idinv has no fixed-asset row.
                return db.Inventarios_ActivosFijos.Where(filter).FirstOrDefault();
            }
        }

        public IEnumerable<EntidadBaseUI> ActivosFijosMetodosFillCombos()
        {
            using (var db = new MainEntities())
            {
                return db.Inventarios_ActivosFijos_Metodos.Select(x => new EntidadBaseUI()
                {
                    Codigo = x.IdMetodo,
                    Descripcion = x.NomMetodo
                }).ToList();
            }
        }
    }
}
