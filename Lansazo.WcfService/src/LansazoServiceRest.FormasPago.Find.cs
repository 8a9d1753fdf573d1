/*
 * Exposes currency and payment-method lookups on the REST service. Each method passes its
 * arguments to the `Common` data layer, projects the returned entities to their `_NoRef` forms and
 * hands them back. On any exception it logs the declaring namespace and type, the method name, the
 * message and the stack trace, then returns null. The logged message is the inner exception's
 * message when one exists, otherwise the outer one.
 */
using System;
using Newtonsoft.Json;
using System.Linq;
using System.Web;
using System.Reflection;
using Ciudades = Lansazo.DataAccess.Ciudades;
using Cuentas = Lansazo.DataAccess.Cuentas;
using System.Threading.Tasks;
using System.Collections.Generic;
using EntidadBaseUI = Lansazo.DataAccess.EntidadBaseUI;
using Monedas_NoRef = Lansazo.DataAccess.Monedas_NoRef;
using MarkObjectTracker = Lansazo.DataAccess.MarkObjectTracker;
using Encabezados_PagoDet_NoRef = Lansazo.DataAccess.Encabezados_PagoDet_NoRef;
using Encabezados_PagoDet = Lansazo.DataAccess.Encabezados_PagoDet;
using Encabezados_PagoDet_FormasPago_NoRef = Lansazo.DataAccess.Encabezados_PagoDet_FormasPago_NoRef;
using Encabezados_PagoDet_FormasPago = Lansazo.DataAccess.Encabezados_PagoDet_FormasPago;
using Encabezados_PagoDet_Agrupacion_NoRef = Lansazo.DataAccess.Encabezados_PagoDet_Agrupacion_NoRef;
using Encabezados_PagoDet_Agrupacion = Lansazo.DataAccess.Encabezados_PagoDet_Agrupacion;
using Encabezados = Lansazo.DataAccess.Encabezados;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Monedas_Imp

        /// <summary>
        /// Filters go to `Common().MonedasFind` unchanged. `ToList` runs the projection to
        /// `MonedasNoRef` inside the try, so mapping errors are logged and yield null.
        /// </summary>
        public IEnumerable<Monedas_NoRef> MonedasFind(bool todos, string codigo, string descripcion, string abrev)
        { try { return new Common().MonedasFind(todos, codigo, descripcion, abrev).Select(x => x.MonedasNoRef).ToList<Monedas_NoRef>(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        #endregion

        #region Bodegas Eliminado

        #endregion

        #region Formas De Pagos

        /// <summary>
        /// Returns the payment detail rows for one header id, each projected to
        /// `Encabezados_PagoDet_NoRef` and materialized before returning.
        /// </summary>
        public List<Encabezados_PagoDet_NoRef> EncPagoDetByIdEncab(int idencab)
        { try { return new Common().EncPagoDetByIdEncab(idencab).Select(x => x.Encabezados_PagoDet_NoRef).ToList(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }

        public IEnumerable<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagosDet_FormasPagoGet(string ids)
        {
            try {
                var db = GetCommon(true);
                int[] vIds;
                // When `ids.Validar()` returns true, `vIds` stays null and the data layer receives
                // null instead of an id array.
                if (ids.Validar())
                    vIds = null;
                else
                    vIds = ids.mySplit(Sp.T).Select(int.Parse).ToArray();
                var Entidad = db.Encabezados_PagosDet_FormasPagoGet(vIds);
                // The `Select` is not materialized here. `EntToNorRef` therefore runs only when
                // the caller enumerates the result, after this try block has exited.
                return Entidad.Select(x => x.EntToNorRef()); // loaded from database 
            } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } 
        }
        /// <summary>
        /// Filter values are forwarded unchanged. Each match is projected through `PagForToNoRef`
        /// and materialized inside the try.
        /// </summary>
        public IEnumerable<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagosDet_FormasPagoFind(bool todos, string agrupacion, string tipoTarj, string codigo, string descripcion)
        { try { return new Common().Encabezados_PagosDet_FormasPagoFind(todos, agrupacion, tipoTarj, codigo, descripcion).Select(x => x.PagForToNoRef).ToList(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        
        #endregion
    }
}
