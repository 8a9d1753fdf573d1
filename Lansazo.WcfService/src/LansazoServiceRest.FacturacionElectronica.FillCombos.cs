/*
 * Combo and setting lookups for payroll periods and types, Radian events and rejections,
 * e-invoicing concepts and providers, and the decimal-count setting. Each method builds a new
 * Common, returns its result directly, and on any exception logs it through LogError and returns
 * null. Only the concepts lookup converts its input before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;
using Newtonsoft.Json.Linq;

using static Lansazo.WcfService.LansazoServiceRest;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<EntidadBaseUI> NomElectronicaPeriodosFillCombos()
        {
            try
            {
                return new Common().NomElectronicaPeriodosFillCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NomElectronicaTiposFillCombos()
        {
            try
            {
                return new Common().NomElectronicaTiposFillCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> RadianEventosFillsCombos()
        {
            try
            {
                return new Common().RadianEventosFillsCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> RadianRechazosFillsCombos()
        {
            try
            {
                return new Common().RadianRechazosFillsCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<CombosUI> ConceptosFactElectronicaFillCombos(string idProveedor, int idDocumento)
        {
            try
            {
                // An empty or null idProveedor is sent as a null provider; otherwise it is parsed,
                // so "12" becomes 12. A non-numeric value makes int.Parse throw, and the method
                // returns null.
                var resp = new Common().ConceptosFactElectronicaFillCombos(!string.IsNullOrEmpty(idProveedor) ? int.Parse(idProveedor) : null, idDocumento);
                return resp;
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ProveedoresFactElectronicaFillCombos()
        {
            try
            {
                return new Common().ProveedoresFactElectronicaFillCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public string FeHkaCantDecimal()
        {
            try
            {
                // The setting comes back as a string; null here means the lookup threw and was
                // logged.
                return new Common().FeHkaCantDecimal();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }
    }
}
