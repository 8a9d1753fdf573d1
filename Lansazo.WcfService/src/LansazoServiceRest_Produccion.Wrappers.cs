/*
 * Exposes production-process, route and grouping queries on the REST service by forwarding each
 * call to a freshly built Common data-access object. Several results are projected into _NoRef
 * wrapper types by passing each entity to that type's constructor, while the others are returned
 * as the data layer produced them. Every method catches any exception, writes it through
 * CommonLog.LogError and then returns a fallback of false, 0 or null, so callers see a failure
 * only as that fallback value. ProduccionAgrup1Get is the one method that reshapes its input,
 * turning a pipe-separated id string into an int array before the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Each operation gets its context from new Common() rather than holding one in a
        /// field.
        /// </summary>
        public bool ProduccionProcesoDuplicado(int IdProceso)
        {
            try
            {
                Common Context = new Common();

                return Context.ProduccionProcesoDuplicado(IdProceso);
            }
            catch (Exception ex)
            {
                // The log entry combines the declaring and reflected type names from
                // MethodBase.GetCurrentMethod() with the text from
                // Helpers.ConvertException2String; the exception is not rethrown.
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                // Because failure returns false, a false result can mean either that the data
                // layer answered false or that the check threw and was logged.
                return false;
            }
        }

        public IEnumerable<Produccion_Procesos_NoRef> ProduccionProcesosFind(bool todos, string codigo, string descripcion, string tipo)
        {
            try
            {
                Common Context = new Common();

                // ToList forces the query and the Produccion_Procesos_NoRef projection to run
                // inside the try, so errors raised while reading rows are caught and logged here
                // and the caller receives a finished list.
                return Context.ProduccionProcesosFind(todos, codigo, descripcion, tipo).Select(x => new Produccion_Procesos_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                // Null, not an empty sequence, signals failure, so callers must check for null
                // before enumerating.
                return null;
            }
        }

        public List<CombosUI> ProduccionProcesosFillCombos()
        {
            try
            {
                Common Context = new Common();

                // ProduccionProcesosFillCombos already returns a List<CombosUI>, so no projection
                // is applied here.
                return Context.ProduccionProcesosFillCombos();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public int InventariosRutasOrdenMaxima(int IdInv)
        {
            try
            {
                Common Context = new Common();

                return new Common().InventariosRutasOrdenMaxima(IdInv);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                // A return of 0 is both the failure value and a possible real answer, so callers
                // cannot tell them apart from the result alone.
                return 0;
            }
        }

        public int MovimientosInvRutasOrdenMaxima(int idMov)
        {
            try
            {
                Common Context = new Common();

                return Context.MovimientosInvRutasOrdenMaxima(idMov);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        public IEnumerable<Encabezados_Mov_RutasProduccion_NoRef> MovimientosInvRutasGet(int idMov)
        {
            try
            {
                Common Context = new Common();

                // The Select is not followed by ToList, so each
                // Encabezados_Mov_RutasProduccion_NoRef is built when the caller enumerates the
                // result, after this method has already returned.
                return Context.MovimientosInvRutasGet(idMov).Select(x => new Encabezados_Mov_RutasProduccion_NoRef(x));
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public bool CalcularRutasProduccionMov(int idencabMov, int idInventario)
        {
            try
            {
                Common Context = new Common();

                // The bool from CalcularRutasProduccionMov is passed straight through; an
                // exception yields false after logging, the same value the data layer itself may
                // return.
                return Context.CalcularRutasProduccionMov(idencabMov, idInventario);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return false;
            }
        }

        public IEnumerable<VProduccion_NoRef> VProduccionGet(int idEnc)
        {
            try
            {
                Common Context = new Common();

                // As with MovimientosInvRutasGet, the VProduccion_NoRef projection is deferred
                // until the result is enumerated.
                return Context.VProduccionGet(idEnc).Select(x => new VProduccion_NoRef(x));
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public IEnumerable<VIngresoProducto_NoRef> VIngresoProductoGet(int idMov)
        {
            try
            {
                Common Context = new Common();

                // The VIngresoProducto_NoRef wrappers are likewise created lazily, one per row, as
                // the caller iterates.
                return Context.VIngresoProductoGet(idMov).Select(x => new VIngresoProducto_NoRef(x));
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public IEnumerable<Produccion_Agrup1_NoRef> ProduccionAgrup1Get(string ids)
        {
            try
            {
                Common Context = new Common();

                // Splits the pipe-separated ids and parses each piece with int.Parse: "3|7|12"
                // becomes {3, 7, 12}. When IsNullOrEmpty reports true, null is passed on instead
                // of an empty array. A non-numeric or empty piece, as in "3||7", makes int.Parse
                // throw FormatException, which the catch logs before returning null.
                int[] idsArray = ids.IsNullOrEmpty() ? null : ids.Split(new char[] { '|' }).Select(int.Parse).ToArray();

                // The data layer receives either null or the parsed array; the projection to
                // Produccion_Agrup1_NoRef is deferred like the other Get methods.
                return Context.ProduccionAgrup1Get(idsArray).Select(x => new Produccion_Agrup1_NoRef(x));
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public bool ProduccionAgrup1Duplicada(int IdAgr1)
        {
            try
            {
                Common Context = new Common();

                return Context.ProduccionAgrup1Duplicada(IdAgr1);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return false;
            }
        }

        public IEnumerable<Produccion_Agrup1_NoRef> ProduccionAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                Common Context = new Common();

                // Unlike ProduccionAgrup1Get, this search materializes its Produccion_Agrup1_NoRef
                // list with ToList before returning, so the whole result is built inside the try.
                return Context.ProduccionAgrup1Find(todos, id, codigo, descripcion).Select(x => new Produccion_Agrup1_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public int ProduccionAgrup1Maxima()
        {
            try
            {
                Common Context = new Common();

                return Context.ProduccionAgrup1Maxima();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> ProduccionAgrupacion1FillsCombos()
        {
            try
            {
                Common Context = new Common();

                // The combo entries are returned without projection or ToList, in whatever form
                // Common.ProduccionAgrupacion1FillsCombos produces.
                return Context.ProduccionAgrupacion1FillsCombos();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }
    }
}
