/*
 * Handles PH records, scale-to-device assignments, tax classification lookups and
 * PHInquilinosSelect by delegating to a new Common instance per call. Create, update and delete
 * for PH_Conjuntos, PH_Inmuebles and PH_Tipos share one pattern: a public wrapper picks a
 * MarkObjectTracker state, and a private Process…Changes helper copies the _NoRef data onto a new
 * entity, applies that state and saves it through Common. Every method catches any exception,
 * writes its message and stack trace through Logger.LogWriter with the same fixed priority and
 * category entries, and returns null, 0 or false instead of throwing.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // Removes a scale-to-device assignment by passing it to ExecuteBalanzasPorEquipoSave marked as
        // deleted. Returns whatever ExecuteBalanzasPorEquipoSave returns, or 0 after logging if it throws.
        public int BalanzasPorEquipoSaveChanges_DELETE(Inventarios_Balanzas_PorEquipo_NoRef balEq)
        {
            try
            {
                return ExecuteBalanzasPorEquipoSave(balEq, (x) => MarkObjectTracker.MarkAsDeleted(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> ClasifImptoFillsCombos()
        {
            try
            {
                return new Common().ClasifImptoFillsCombos();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                // As with the other lookups here, a failure gives null rather than an empty
                // sequence, so callers that enumerate the result need a null check.
                return null;
            }
        }

        public int PHTiposMaxima()
        {
            try
            {
                // On any exception this returns 0 after logging, rather than letting the error
                // reach the caller.
                return new Common().PHTiposMaxima();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return 0;
            }
        }

        EntidadBaseUI ProcessPHConjuntosChanges(PH_Conjuntos_NoRef entity, Action<PH_Conjuntos> markAs)
        {
            try
            {
                var item = new PH_Conjuntos();
                // The transfer object's values are copied onto a fresh entity first, and the state
                // is set afterwards, so markAs acts on the filled entity rather than on a blank
                // one.
                item.AssignPropertiesFrom(entity);
                markAs(item);

                // Whatever PHConjuntosSaveChanges returns is passed back unchanged; an exception
                // from copying, marking or saving is logged here and becomes null.
                return new Common().PHConjuntosSaveChanges(item);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHConjuntosSaveChanges_CREATE(PH_Conjuntos_NoRef con)
        {
            try
            {
                // The public wrappers only choose the tracking state: MarkAsAdded here,
                // MarkAsModified in UPDATE and MarkAsDeleted in DELETE. Failures inside the helper
                // are caught and logged there, so they come back as null without reaching this
                // catch.
                return ProcessPHConjuntosChanges(con, (x) => MarkObjectTracker.MarkAsAdded(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHConjuntosSaveChanges_UPDATE(PH_Conjuntos_NoRef con)
        {
            try
            {
                return ProcessPHConjuntosChanges(con, (x) => MarkObjectTracker.MarkAsModified(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHConjuntosSaveChanges_DELETE(PH_Conjuntos_NoRef con)
        {
            try
            {
                return ProcessPHConjuntosChanges(con, (x) => MarkObjectTracker.MarkAsDeleted(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        EntidadBaseUI ProcessPHInmueblesChanges(PH_Inmuebles_NoRef entity, Action<PH_Inmuebles> markAs)
        {
            try
            {
                // Same copy, mark and save sequence as ProcessPHConjuntosChanges, ending in
                // PHInmueblesSaveChanges; any failure gives null after logging.
                var item = new PH_Inmuebles();
                item.AssignPropertiesFrom(entity);
                markAs(item);

                return new Common().PHInmueblesSaveChanges(item);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHInmueblesSaveChanges_CREATE(PH_Inmuebles_NoRef inm)
        {
            try
            {
                // Creation selects the added state; copying, saving and the null-on-failure
                // handling all happen in ProcessPHInmueblesChanges.
                return ProcessPHInmueblesChanges(inm, (x) => MarkObjectTracker.MarkAsAdded(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHInmueblesSaveChanges_UPDATE(PH_Inmuebles_NoRef inm)
        {
            try
            {
                return ProcessPHInmueblesChanges(inm, (x) => MarkObjectTracker.MarkAsModified(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHInmueblesSaveChanges_DELETE(PH_Inmuebles_NoRef inm)
        {
            try
            {
                return ProcessPHInmueblesChanges(inm, (x) => MarkObjectTracker.MarkAsDeleted(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        EntidadBaseUI ProcessPHTiposChanges(PH_Tipos_NoRef entity, Action<PH_Tipos> markAs)
        {
            try
            {
                // Same copy, mark and save sequence again, here for PH_Tipos, ending in
                // PHTiposSaveChanges.
                var item = new PH_Tipos();
                item.AssignPropertiesFrom(entity);
                markAs(item);

                return new Common().PHTiposSaveChanges(item);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHTiposSaveChanges_CREATE(PH_Tipos_NoRef tipo)
        {
            try
            {
                return ProcessPHTiposChanges(tipo, (x) => MarkObjectTracker.MarkAsAdded(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHTiposSaveChanges_UPDATE(PH_Tipos_NoRef tipo)
        {
            try
            {
                return ProcessPHTiposChanges(tipo, (x) => MarkObjectTracker.MarkAsModified(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHTiposSaveChanges_DELETE(PH_Tipos_NoRef tipo)
        {
            try
            {
                // Delete still copies every value from the transfer object before marking, because
                // one helper serves all three states.
                return ProcessPHTiposChanges(tipo, (x) => MarkObjectTracker.MarkAsDeleted(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public bool PHTiposDuplicada(int IdTipo)
        {
            try
            {
                // Any exception makes this return false, which is also a value a successful check
                // can return, so the result alone does not show that the query failed.
                return new Common().PHTiposDuplicada(IdTipo);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> PHTiposFillsCombos()
        {
            try
            {
                return new Common().PHTiposFillsCombos();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> PHCojuntosFillsCombos()
        {
            try
            {
                return new Common().PHCojuntosFillsCombos();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public bool InmueblesParametrosRecursosSaveChanges(PH_Inmuebles_DocRecursos_NoRef para, bool delete = false)
        {
            try
            {
                var entity = new PH_Inmuebles_DocRecursos();
                // The new entity is marked as added before the AssignPropertiesFrom call, and that
                // state is kept whether delete is true or false; the delete flag reaches Common
                // only as its own argument.
                MarkObjectTracker.MarkAsAdded(entity);
                para.AssignPropertiesFrom(entity);

                // Returns the bool from Common unchanged; any exception along the way becomes
                // false after logging.
                return new Common().InmueblesParametrosRecursosSaveChanges(entity, delete);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> PHInquilinosSelect(int IdInmueble)
        {
            try
            {
                // The rows for one IdInmueble come straight from Common; on failure callers get
                // null rather than an empty sequence.
                return new Common().PHInquilinosSelect(IdInmueble);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }
    }
}
