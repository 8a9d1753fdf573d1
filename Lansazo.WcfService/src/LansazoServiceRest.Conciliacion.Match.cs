/*
 * Exposes the bank reconciliation calls of the REST service. Each method creates a fresh Common,
 * hands its arguments unchanged to Common's method of the same name and returns that result, so no
 * state is kept between calls and they can be made in any order. A failure is written with
 * Trace.TraceError as the base exception's message plus the stack trace, and the caller gets a
 * fallback value instead of an exception.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<EntidadBaseUI> ConciliacionBancariaTipoDebitoCredito()
        {
            try
            {
                return new Common().ConciliacionBancariaTipoDebitoCredito();
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Returns 0 when Common throws, so a caller cannot tell that fallback from a real result
        /// of 0. All ten arguments pass through untouched, the dates included, as strings.
        /// </summary>
        public int GetConciliacionContable(string empresas, string fechaIni, string fechaFin, string cuentas, string docs, int idConcil, bool EsAntiguosContab, int IdEncab, bool EsAntiguosExt, bool ReInit)
        {
            try
            {
                return new Common().GetConciliacionContable(empresas, fechaIni, fechaFin, cuentas, docs, idConcil, EsAntiguosContab, IdEncab, EsAntiguosExt, ReInit);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// false here means either that Common answered false or that it threw; only the trace
        /// tells the two apart.
        /// </summary>
        public bool ConciliacionMatch(int idconcil, string Aprox)
        {
            try
            {
                return new Common().ConciliacionMatch(idconcil, Aprox);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return false;
            }
        }

        public bool ConciliacionManual(int idconcil, string movExt, string movContab)
        {
            try
            {
                return new Common().ConciliacionManual(idconcil, movExt, movContab);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return false;
            }
        }

        public List<EntidadBaseUI> AproximacionesConcilGet()
        {
            try
            {
                return (new Common().AproximacionesConcilGet());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }
    }
}
