using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Converts the fixed-asset DTO into a new entity, applies the requested state and saves
        /// it. Any failure is logged with full detail and gives null.
        /// </summary>
        private ModificacionUI_V2 BuildActivoFijoEntity(Inventarios_ActivosFijos_NoRef activoFijo, Action<Inventarios_ActivosFijos> actionChangesInContext)
        {
            ModificacionUI_V2 resultado;
            try
            {
                // The parameterless overload only creates the empty entity; the overload below
                // fills it from the DTO.
                Inventarios_ActivosFijos act = ConversorJsonTipos.ReferenciaToActivoFijo();
                do
                {
                    ConversorJsonTipos.ReferenciaToActivoFijo(activoFijo, act);
                    // The state must be set after the fields are copied, so the save sees the
                    // final values with the chosen state.
                    actionChangesInContext(act);
                } while (false);
                resultado = new Common().ActivosFijosSaveChanges(act);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException(ex.ToString());
                resultado = null;
            }
            return resultado;
        }
        public ModificacionUI_V2 ActivosFijosSaveChanges_CREATE(Inventarios_ActivosFijos_NoRef activoFijo)
        {
            try
            {
                // Marks the asset as new, so the save inserts it.
                return BuildActivoFijoEntity(activoFijo, x => { x.MarkAsAdded(); });
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public ModificacionUI_V2 ActivosFijosSaveChanges_UPDATE(Inventarios_ActivosFijos_NoRef activoFijo)
        {
            try
            {
                return BuildActivoFijoEntity(activoFijo, x =>
                {
                    x.MarkAsModified();
                });
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public ModificacionUI_V2 ActivosFijosSaveChanges_DELETE(Inventarios_ActivosFijos_NoRef activoFijo)
        {
            try
            {
                return BuildActivoFijoEntity(activoFijo, x =>
                {
                    // Delete builds the full entity from the DTO, so the client sends the whole
                    // asset object.
                    x.MarkAsDeleted();
                });
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<ActivosAgrupacionesUI> ActivosFijosAgrupFillCombos()
        {
            try
            {
                return new Common().ActivosFijosAgrupFillCombos();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<EntidadBaseUI> ActivosFijosFillCombos()
        {
            try
            {
                return new Common().ActivosFijosFillCombos();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        /// <summary>
        /// Uses the same two-step pattern as the save path: create an empty DTO, then copy the
        /// entity's fields into it.
        /// </summary>
        public Inventarios_ActivosFijos_NoRef ActivosFijosGet(int idinv)
        {
            try
            {
                Common vcr = new Common();
                var act = vcr.ActivosFijosGet(idinv);
                var res = ConversorJsonTipos.ReferenciaActivoFijo();
                ConversorJsonTipos.ReferenciaActivoFijo(act, res);
                return res;
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<EntidadBaseUI> ActivosFijosMetodosFillCombos()
        {
            try
            {
                return new Common().ActivosFijosMetodosFillCombos();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<VActivosFijos_NoRef> ActivosFijosFind(bool todos, string codigo, string descripcion, string contabilidad)
        {
            try
            {
                Common vcr = new Common();
                // ToList runs the search and the conversion inside the try, so errors are logged
                // here.
                return vcr.ActivosFijosFind(todos, codigo, descripcion, contabilidad).Select(i => i.ToJSONref()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        /// <summary>
        /// UnidProducidas comes in as text. Any value that decimal.TryParse rejects, including null
        /// or empty, becomes null, so the layer gets "no units" instead of an error. Parsing uses
        /// the server's current culture, so "1,5" and "1.5" can give different results.
        /// </summary>
        public bool GenerarDepreciacion(int facTiempo, int Idtipo, int idActivo, int idSecuencia, decimal ValorCuota, string UnidProducidas, bool esRecal, decimal Valorizacion)
        {
            try
            {
                Common vcr = new Common();
                decimal wtwt; decimal? unidd;
                if (decimal.TryParse(UnidProducidas, out wtwt))
                    unidd = wtwt;
                else unidd = null;
                // Returns false both when generation is refused and when it throws, so the caller
                // cannot tell the two apart.
                return vcr.GenerarDepreciacion(facTiempo, Idtipo, idActivo, idSecuencia, ValorCuota, unidd, esRecal, Valorizacion);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return false;
            }
        }
        public IEnumerable<Inventarios_ActivosFijos_Proyeccion_NoRef> ActivosProyeccionesGet(int idAct, int idTipo)
        {
            try
            {
                Common vcr = new Common();
                var resultados = vcr.ActivosProyeccionesGet(idAct, idTipo);
                // The Select is deferred, so conversion errors occur during serialization, outside
                // this catch.
                return resultados.Select(i => i.ToJSONref());
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        /// <summary>
        /// Returns 0 on failure, which callers must not confuse with a real result.
        /// </summary>
        public int GetActivosFijosContable(int idInventario)
        {
            try
            {
                Common vcr = new Common();
                return vcr.GetActivosFijosContable(idInventario);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return 0;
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
        /// Returns -1 on any failure, so the save result never reaches the caller as an exception.
        /// It follows the same convert, set state, save order as the other builders.
        /// </summary>
        private int SaveActivoFijoMovContable(Inventarios_ActivosFijos_MovContable_NoRef actAct, Action<Inventarios_ActivosFijos_MovContable> actionChangesInContext)
        {
            int resultado;
            try
            {
                Inventarios_ActivosFijos_MovContable act = ConversorJsonTipos.ReferenciaToActivoFijoCompo();
                do
                {
                    ConversorJsonTipos.ReferenciaToActivoFijoCompo(actAct, act);
                    actionChangesInContext(act);
                } while (false);
                resultado = new Common().ActivosFijosContablesSaveChanges(act);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException(ex.ToString());
                resultado = -1;
            }
            return resultado;
        }
    }
}
