/*
 * Exposes fixed-asset reads and one accounting-movement save on the REST service. Each method
 * hands the call to a new Common instance and converts between entities and their NoRef
 * counterparts through ConversorJsonTipos or ToJSONref. No state is kept between calls. On any
 * exception, each method logs it and returns null, or -1 for the save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public Inventarios_ActivosFijos_NoRef ActivosFijosGet(int idinv)
        {
            try
            {
                Common vcr = new Common();
                var act = vcr.ActivosFijosGet(idinv);
                // Creates an empty NoRef result; the two-argument overload on the next line then
                // copies the fetched entity's values into it.
                var res = ConversorJsonTipos.ReferenciaActivoFijo();
                ConversorJsonTipos.ReferenciaActivoFijo(act, res);
                return res;
            }
            catch (Exception ex)
            {
                // Logs the innermost exception's message with the outer stack trace and swallows
                // the error, so callers must treat null as failure.
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<VActivosFijos_NoRef> ActivosFijosFind(bool todos, string codigo, string descripcion, string contabilidad)
        {
            try
            {
                Common vcr = new Common();
                // ToList materializes the query here, so errors raised while converting rows are
                // caught by this block.
                return vcr.ActivosFijosFind(todos, codigo, descripcion, contabilidad).Select(i => i.ToJSONref()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<Inventarios_ActivosFijos_Proyeccion_NoRef> ActivosProyeccionesGet(int idAct, int idTipo)
        {
            try
            {
                Common vcr = new Common();
                var resultados = vcr.ActivosProyeccionesGet(idAct, idTipo);
                // With no ToList, the ToJSONref conversion runs lazily when the caller enumerates
                // the sequence.
                return resultados.Select(i => i.ToJSONref());
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<VActivos_FijosContables_NoRef> VActivosFijosContablesGet(int idInventario)
        {
            try
            {
                Common vcr = new Common();
                var resultadosEnt = vcr.VActivosFijosContablesGet(idInventario);
                return resultadosEnt.Select(i => i.ToJSONref()).ToList();
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        /// <summary>
        /// Builds a movement entity from the NoRef payload, lets the caller-supplied action set its
        /// state, and then saves it. Returns the int from ActivosContabSaveChanges, or -1 when
        /// anything throws.
        /// </summary>
        private int SaveActivoFijoMovContable(Inventarios_ActivosFijos_MovContable_NoRef actAct, Action<Inventarios_ActivosFijos_MovContable> actionChangesInContext)
        {
            int resultado;
            try
            {
                Inventarios_ActivosFijos_MovContable act = ConversorJsonTipos.ReferenciaToActivoFijoCompo();
                // do-while(false) runs its body exactly once: copy the payload first, then apply
                // the state action to the filled entity.
                do
                {
                    ConversorJsonTipos.ReferenciaToActivoFijoCompo(actAct, act);
                    actionChangesInContext(act);
                } while (false);
                resultado = new Common().ActivosContabSaveChanges(act);
            }
            catch (Exception ex)
            {
                // Logs the full exception text, unlike the public methods, which log only the base
                // message and stack trace.
                ErrorLog.LogException(ex.ToString());
                resultado = -1;
            }
            return resultado;
        }
    }
}
