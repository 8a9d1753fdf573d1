/*
 * Exposes read and save operations for a client's dental clinical history: diagnoses, odontology
 * records, per-tooth state details, conventions and periodontograms. Each read opens its own
 * context, filters, and materializes the rows with ToList before the context is disposed. Each
 * save applies the incoming entity's changes to a new context and calls SaveChanges. It then
 * reports the outcome in an EntidadBaseUI: Satisfactorio holds the entity Id on success and 0
 * otherwise, with the exception wrapped by this.Create into Incidencia. Respuesta stays false on
 * every path shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Persists a diagnosis; the result's Satisfactorio is the Id the entity carries after
        /// SaveChanges, not a row count.
        /// </summary>
        public EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges(Clientes_Historia_Clinica_Diagnostico GDiagnostico)
        {
            EntidadBaseUI GThis = new EntidadBaseUI() { Satisfactorio = 0, Respuesta = false };
            using (var ctx = MainEntities.Create())
            {
                // ApplyChanges runs outside the try, so an exception here reaches the caller
                // instead of being reported in Incidencia.
                ctx.ApplyChanges(GDiagnostico);
                try
                {
                    // When no rows are affected, Satisfactorio stays 0 and Incidencia stays unset,
                    // so the caller cannot tell this apart from a failure by Satisfactorio alone.
                    if (ctx.SaveChanges() > 0)
                    { GThis.Satisfactorio = GDiagnostico.Id; }
                }
                catch (Exception e)
                {
                    GThis.Satisfactorio = 0;
                    GThis.Incidencia = this.Create(e);
                }
            }
            return GThis;
        }

        /// <summary>
        /// Returns the diagnoses of every clinical history whose Id is in ids; an empty array
        /// yields an empty list.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Diagnostico> Diagnostico_ClinicaGet(int[] ids) 
        {
            using (var context = MainEntities.Create())
            {
                // ToList forces the query to run while the context is still open, because the
                // context is disposed on return.
                return context.Clientes_Historia_Clinica_Diagnostico
                              .AsNoTracking()
                              .Where(m=> ids.Contains(m.IdHistoriaClinica))
                              .ToList();
            }
        }
        
        public IEnumerable<Clientes_Historia_Clinica_Odontologia> Historia_Clinica_OdontologicaGet(int[] ids)
        {
            using (var context = MainEntities.Create())
            {
                return context.Clientes_Historia_Clinica_Odontologia
                              .AsNoTracking()
                              .Where(m => ids.Contains(m.IdHistoriaClinica))
                              .ToList();
            }
        }
        
        /// <summary>
        /// Same save pattern as the diagnosis save, applied to the odontology record.
        /// </summary>
        public EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges(Clientes_Historia_Clinica_Odontologia GHOdontologia)
        {
            EntidadBaseUI GThis = new EntidadBaseUI() { Satisfactorio = 0, Respuesta = false };
            using (var ctx = MainEntities.Create())
            {
                ctx.ApplyChanges(GHOdontologia);
                try
                {
                    if (ctx.SaveChanges() > 0)
                    { GThis.Satisfactorio = GHOdontologia.Id; }
                }
                catch (Exception e)
                {
                    GThis.Satisfactorio = 0;
                    GThis.Incidencia = this.Create(e);
                }
            }
            return GThis;
        }
        
        /// <summary>
        /// Returns every tooth detail row of one clinical history, both Oleary and non-Oleary rows.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_DienteDet> EstadoDientes_Get(int IdHistClin)
        {
            using (var context = MainEntities.Create())
            { return context.Clientes_Historia_Clinica_Odontologia_DienteDet.AsNoTracking().Where(m => m.IdHistoriaClinica == IdHistClin).ToList(); }
        }

        public IEnumerable<Clientes_Historia_Clinica_Odontologia_Convenciones> Get_Convenciones() 
        {
            using (var context = MainEntities.Create())
            {
                return context.Clientes_Historia_Clinica_Odontologia_Convenciones.AsNoTracking().Select(x => x).ToList();
            }
        }

        /// <summary>
        /// Upserts one tooth state, keyed by tooth, clinical history and the EsOleary flag, so each
        /// tooth can hold one row per flag value.
        /// </summary>
        public EntidadBaseUI EstadoDientes_SaveChanges(Clientes_Historia_Clinica_Odontologia_DienteDet DetalleD)
        {
            EntidadBaseUI GThis = new EntidadBaseUI() { Satisfactorio = 0, Respuesta = false };
            using (var context = MainEntities.Create())
            {
                // Tracked query so that the row found can have its Estado changed and be marked
                // modified.
                var Consulta = context.Clientes_Historia_Clinica_Odontologia_DienteDet.Where(m => m.IdDiente == DetalleD.IdDiente && m.IdHistoriaClinica == DetalleD.IdHistoriaClinica && m.EsOleary == DetalleD.EsOleary).FirstOrDefault();
                if (Consulta != null)
                {
                    Consulta.Estado = DetalleD.Estado;
                    // On a match, the request object is replaced by the stored row, so only Estado
                    // from the request is kept and the Id reported is the existing row's Id.
                    DetalleD = Consulta;
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(DetalleD);
                }
            }
            // A second context is used because the first is already disposed. The entity is either
            // the stored row marked modified or, with no match, the request entity applied as
            // received.
            using (var ctx = MainEntities.Create())
            {
                ctx.ApplyChanges(DetalleD);
                try
                {
                    if (ctx.SaveChanges() > 0)
                    { GThis.Satisfactorio = DetalleD.Id; }
                }
                catch (Exception e)
                {
                    GThis.Satisfactorio = 0;
                    GThis.Incidencia = this.Create(e);
                }
            }
            return GThis;
        }
        
        /// <summary>
        /// Returns all periodontogram rows of one clinical history; unlike the other reads, this
        /// query does not call AsNoTracking.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_Periodontograma> Historia_Clinica_Periodontograma_Get(int idHistoriaClinica)
        {
            using (var context = MainEntities.Create())
            {
                return context.Clientes_Historia_Clinica_Odontologia_Periodontograma
                              .Where(m => m.IdHistoriaClinica == idHistoriaClinica)
                              .ToList();
            }
        }

        /// <summary>
        /// Same save pattern as the other saves, applied to a periodontogram.
        /// </summary>
        public EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges(Clientes_Historia_Clinica_Odontologia_Periodontograma periodontograma)
        {
            EntidadBaseUI GThis = new EntidadBaseUI() { Satisfactorio = 0, Respuesta = false };
            using (var ctx = MainEntities.Create())
            {
                ctx.ApplyChanges(periodontograma);
                try
                {
                    if (ctx.SaveChanges() > 0)
                    { GThis.Satisfactorio = periodontograma.Id; }
                }
                catch (Exception e)
                {
                    GThis.Satisfactorio = 0;
                    GThis.Incidencia = this.Create(e);
                }
            }
            return GThis;
        }
    }
}
