/*
 * Wrappers for currencies, payment-detail payment forms, payment groupings and payment-detail
 * headers, all backed by Common. Saves follow one path: a public CREATE, UPDATE or DELETE method
 * passes a lambda to a private Apply helper, which copies the NoRef object onto a new entity, lets
 * the lambda mark its tracker state, and then calls Common's SaveChanges. Errors are logged
 * through LogHelper with "namespace + Sp.A + type" and "type + Sp.A + method" built by reflection.
 * The inner exception's message is used when present. Each method then returns a fallback: 0,
 * false, null or -1.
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

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Returns the value from Common, or 0 after logging on failure.
        /// </summary>
        public int MonedasMaxima()
        { try { return new Common().MonedasMaxima(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return 0; } }
        /// <summary>
        /// Returns false after logging if the check throws.
        /// </summary>
        public bool MonedasDuplicada(int idMon)
        { try { return new Common().MonedasDuplicada(idMon); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return false; } }
        public async Task<decimal> MonedaTRMActualGet(int idMoneda, string fecha)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 after logging on failure.
        /// </summary>
        public int Encabezados_PagosDet_FormasPagoMaxima()
        { try { return new Common().Encabezados_PagosDet_FormasPagoMaxima(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return 0; } }
        /// <summary>
        /// Maps the payment-form DTO onto a new entity, applies the caller's tracker mark, then
        /// saves through Common and returns its result. The public methods differ only in the
        /// lambda, so the mark alone decides whether the save adds, modifies or deletes. Mapping
        /// comes before the mark so the entity carries the DTO's values when it is marked and
        /// saved.
        /// </summary>
        private EntidadBaseUI ApplyPagoFormaChange(Encabezados_PagoDet_FormasPago_NoRef t, Action<Encabezados_PagoDet_FormasPago> action)
        {
            EntidadBaseUI f = null;
            try
            {
                var e = new Encabezados_PagoDet_FormasPago();
                PagFormMapToEntidad(t, e);
                action(e);
                f = new Common().Encabezados_PagosDet_FormasPagoSaveChanges(e);
            }
            catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); f = null; }
            return f;
        }
        /// <summary>
        /// Because ApplyPagoFormaChange catches its own exceptions, a failed save reaches the
        /// caller as the helper's null. This outer catch handles only what happens outside the
        /// helper.
        /// </summary>
        public EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges_CREATE(Encabezados_PagoDet_FormasPago_NoRef forPag) { try { return ApplyPagoFormaChange(forPag, t => MarkObjectTracker.MarkAsAdded(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        public EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges_UPDATE(Encabezados_PagoDet_FormasPago_NoRef forPag) { try { return ApplyPagoFormaChange(forPag, t => MarkObjectTracker.MarkAsModified(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        public EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges_DELETE(Encabezados_PagoDet_FormasPago_NoRef forPag) { try { return ApplyPagoFormaChange(forPag, t => MarkObjectTracker.MarkAsDeleted(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        /// <summary>
        /// Returns false after logging on failure.
        /// </summary>
        public bool Encabezados_PagosDet_FormasPagoDuplicada(int IdPag)
        { try { return new Common().Encabezados_PagosDet_FormasPagoDuplicada(IdPag); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return false; } }

        /// <summary>
        /// Returns null after logging if the lookup throws.
        /// </summary>
        public List<EntidadBaseUI> Encabezados_PagoDet_AgrupacionFillCombos()
        { try { return new Common().Encabezados_PagoDet_AgrupacionFillCombos(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        public List<EntidadBaseUI> Encabezados_PagoDet_TiposTarjFillCombos()
        { try { return new Common().Encabezados_PagoDet_TiposTarjFillCombos(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        /// <summary>
        /// Returns 0 after logging on failure.
        /// </summary>
        public int Encabezados_PagosDet_AgrupacionMaxima()
        { try { return new Common().Encabezados_PagosDet_AgrupacionMaxima(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return 0; } }
        /// <summary>
        /// Same map, mark and save path as ApplyPagoFormaChange, but for groupings. It uses
        /// FormPagMapToEntidad and Encabezados_PagosDet_AgrupacionSaveChanges, and returns null on
        /// any exception.
        /// </summary>
        private EntidadBaseUI ApplyPagoAgrupacionChange(Encabezados_PagoDet_Agrupacion_NoRef t, Action<Encabezados_PagoDet_Agrupacion> action)
        {
            EntidadBaseUI f = null;
            try
            {
                var e = new Encabezados_PagoDet_Agrupacion();
                FormPagMapToEntidad(t, e);
                action(e);
                f = new Common().Encabezados_PagosDet_AgrupacionSaveChanges(e);
            }
            catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); f = null; }
            return f;
        }
        /// <summary>
        /// The grouping CREATE, UPDATE and DELETE methods differ only in the tracker mark. A
        /// failure inside the helper arrives here as null.
        /// </summary>
        public EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges_CREATE(Encabezados_PagoDet_Agrupacion_NoRef forPag) { try { return ApplyPagoAgrupacionChange(forPag, t => MarkObjectTracker.MarkAsAdded(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        public EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges_UPDATE(Encabezados_PagoDet_Agrupacion_NoRef forPag) { try { return ApplyPagoAgrupacionChange(forPag, t => MarkObjectTracker.MarkAsModified(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        public EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges_DELETE(Encabezados_PagoDet_Agrupacion_NoRef forPag) { try { return ApplyPagoAgrupacionChange(forPag, t => MarkObjectTracker.MarkAsDeleted(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }

        public IEnumerable<EntidadBaseUI> FormasPagoFillsCombos()
        { try { return new Common().FormasPagoFillsCombos(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        /// <summary>
        /// Unlike the other lookups, this one gets its context from GetCommon(true).
        /// </summary>
        public IEnumerable<EntidadBaseUI> FormasPagoFillsCombosDocs(string formasPagos, bool disable)
        {
            try 
            { 
                var db = GetCommon(true);
                int[] vFormasPagos;
                // When formasPagos.Validar() is true, no filter array is sent (null). Otherwise
                // the string is split on Sp.T and each piece is parsed. A piece that is not an
                // integer makes int.Parse throw, so the method logs and returns null.
                if (formasPagos.Validar())
                    vFormasPagos = null;
                else
                    vFormasPagos = formasPagos.mySplit(Sp.T).Select(int.Parse).ToArray();
                return db.FormasPagoFillsCombosDocs(vFormasPagos, disable); 
            } catch (Exception ex) { 
                LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); 
                return null; }
        }
        public List<EntidadBaseUI> Encabezados_PagosDet_FormasPagoFillCombos()
        { try { return new Common().Encabezados_PagosDet_FormasPagoFillCombos(); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return null; } }
        /// <summary>
        /// Saves a payment-detail header by the same map, mark and save path, returning the int
        /// from EncPagoSaveChanges. The result starts at 0 and becomes -1 when anything in the try
        /// throws, so -1 marks a failure caught here.
        /// </summary>
        private int ApplyPagoDetChange(Encabezados_PagoDet_NoRef t, Action<Encabezados_PagoDet> action)
        {
            var d = 0;
            try
            {
                var e = new Encabezados_PagoDet();
                EncPagoDetMapToEntidad(t, e);
                action(e);
                d = new Common().EncPagoSaveChanges(e);
            }
            catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); d = -1; }
            return d;
        }
        /// <summary>
        /// The result is the helper's, so a failed save returns -1 from the helper, not this
        /// method's 0. The 0 below is returned only if something outside the helper throws.
        /// </summary>
        public int EncPagoSaveChanges_CREATE(Encabezados_PagoDet_NoRef encP) { try { return ApplyPagoDetChange(encP, t => MarkObjectTracker.MarkAsAdded(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return 0; } }
        public int EncPagoSaveChanges_UPDATE(Encabezados_PagoDet_NoRef encP) { try { return ApplyPagoDetChange(encP, t => MarkObjectTracker.MarkAsModified(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return 0; } }
        public int EncPagoSaveChanges_DELETE(Encabezados_PagoDet_NoRef encP) { try { return ApplyPagoDetChange(encP, t => MarkObjectTracker.MarkAsDeleted(t)); } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); return 0; } }
        /// <summary>
        /// Does the same work as EncPagoSaveChanges_CREATE, always marking the entity as added, but
        /// inline rather than through ApplyPagoDetChange. On failure it returns 0, where the CREATE
        /// path returns -1, so callers must check each method's own failure value.
        /// </summary>
        public int EncPagoSaveChangesFactPos(Encabezados_PagoDet_NoRef encP)
        { 
            int i = 0;
            try {
                var e = new Encabezados_PagoDet();
                EncPagoDetMapToEntidad(encP, e);
                MarkObjectTracker.MarkAsAdded(e);
                i = new Common().EncPagoSaveChanges(e);
            } catch (Exception ex) { LogHelper.LogError((MethodBase.GetCurrentMethod().DeclaringType.Namespace + Sp.A + MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().ReflectedType.Name + Sp.A + MethodBase.GetCurrentMethod().Name), ex.InnerException != null ? ex.InnerException.Message : ex.Message, ex.StackTrace); i = 0; }
            return i;
        }
    }
}
