/*
 * Saves one fixed-asset inventory record. It marks the record as modified when a row with its
 * IdInventario already exists and as added otherwise, then applies the record to a new context and
 * saves. The reply keeps IdRegistro 0 on success and carries -106 with a message when nothing was
 * written or the save threw. In demo mode, a non-zero result from BuildModification is returned
 * before the database is touched.
 */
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
                    // A demo result of 0 falls through to the real save below.
                    if (response.IdRegistro != 0)
                    {
                        return response;
                    }
                }
                using (var db = new MainEntities())
                {
                    Expression<Func<Inventarios_ActivosFijos, bool>> filter = ((x => (x.IdInventario == activoFijo.IdInventario)));
                    // The mark set here decides whether ApplyChanges and SaveChanges insert the
                    // record or update it.
                    if (db.Inventarios_ActivosFijos.Where(filter).Count() > 0)
                        activoFijo.MarkAsModified();
                    else
                        activoFijo.MarkAsAdded();

                    db.ApplyChanges(activoFijo);

                    // Zero rows written counts as a failure, even though nothing threw.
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
                // Uses the text from GenerarMensajeSQL, or ex.Message when that text is null or
                // empty.
                response.MensajeError = string.IsNullOrEmpty(MensajeErrorTransformado) ? ex.Message : MensajeErrorTransformado;
            }
            return response;
        }      
        
    }
}
