/*
 * Passes property-management, table-header and tax-detail requests through to shared business
 * logic. When a call throws, it logs the failing method's name, message, stack trace and the
 * current HTTP trace, and then returns null instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        #region PropiedadHorizontal

        public IEnumerable<PHTercerosUI> PHInmueblesByPropFillsCombos(int IdPropietario)
        {
            // A null result means the lookup failed and was logged, not that nothing matched.
            try { return new Common().PHInmueblesByPropFillsCombos(IdPropietario); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }


        #region EncabezadosMesas

        /// <summary>
        /// The null-conditional yields null when the _V2 call returns null; otherwise it unwraps
        /// that call's Result.
        /// </summary>
        public EntidadBaseUI EncabezadosMesasSaveChanges(Encabezados_Mesas encMesas) { return EncabezadosMesasSaveChanges_V2(encMesas)?.Result; }

        #endregion

        #region Impuestos

        /// <summary>
        /// All filters pass through as raw strings, with no parsing or checking here; idcli may be
        /// null.
        /// </summary>
        public List<GenerarImptosDet_Result> ValorImptoDet(string txrfechaIni, string txtfechaFin, string txtEmpresas, string funcion, string txtIdCliExc, string txtCiud, int? idcli)
        {
            try { return new Common().ValorImptoDet(txrfechaIni, txtfechaFin, txtEmpresas, funcion, txtIdCliExc, txtCiud, idcli); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }
        #endregion

        #region Conciliacion_Bancaria

        #endregion
        #endregion
    }
}
