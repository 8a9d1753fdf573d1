/*
 * Endpoints that each build a Common instance, pass their arguments to the Common method of the
 * same name and turn the model rows into their NoRef counterparts for the client. Text arguments
 * are converted to typed values first: pipe-separated id lists become int arrays and empty strings
 * become null. Every failure goes through DepurarException, which logs it. The method then returns
 * a fallback (null, 0, false or a default DateTime) instead of throwing, so a caller cannot tell a
 * failure from an empty or zero result.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Xsl;
using static Lansazo.Utilidades.Utilidades;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<MediosMag_Agrupaciones_NoRef> MediosMag_AgrupacionesGet(string ids)
        {
            try
            {
                Common oCommon = new Common();

                // A null or empty ids string gives a null array, and "3|5|8" becomes {3, 5, 8}. A
                // stray separator or non-numeric piece, as in "3|" or "3|a", makes int.Parse throw
                // a FormatException, which is logged and answered with null.
                int[] IdAgrup = String.IsNullOrEmpty(ids) ?
                        null : ids.Split('|').Select(int.Parse).ToArray();

                // Unlike the other lists in this file, this Select is not materialized here. Each
                // NoRef is built when the caller enumerates the result, after this try block has
                // exited, so an exception raised then is not logged here.
                return oCommon.MediosMag_AgrupacionesGet(IdAgrup).Select(x => new MediosMag_Agrupaciones_NoRef(x));
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public IEnumerable<MediosMag_Agrupaciones_NoRef> MediosMag_AgrupacionesFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                Common oCommon = new Common();
                var Agrupaciones = oCommon.MediosMag_AgrupacionesFind(todos, codigo, descripcion);

                // ToList builds every NoRef inside the try, so a failure while reading or
                // converting rows is logged and answered with null.
                return Agrupaciones.Select(x => new MediosMag_Agrupaciones_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public int MediosMag_AgrupacionesMaxima()
        {
            try
            {
                Common oCommon = new Common();
                return oCommon.MediosMag_AgrupacionesMaxima();
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                // 0 is the failure answer, which looks the same as a real maximum of 0.
                return 0;
            }
        }

        public bool MediosMag_AgrupacionesDuplicada(int IdAgrup)
        {
            try
            {
                Common oCommon = new Common();
                return oCommon.MediosMag_AgrupacionesDuplicada(IdAgrup);
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                // On failure this returns false, the same value as a negative answer.
                return false;
            }
        }

        public IEnumerable<MediosMag_Conceptos_NoRef> MediosMagConceptosFind(bool todos, string CodConcepto, string NomConcepto, string Formato)
        {
            try
            {
                Common oCommon = new Common();
                var Conceptos = oCommon.MediosMagConceptosFind(todos, CodConcepto, NomConcepto, Formato);

                return Conceptos.Select(x => new MediosMag_Conceptos_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public List<GetBalanceGeneralPorCentroCosto_Result_NoRef> GetBalanceGeneralPorCentroCosto(string fechaFin, bool detallar, string empresas,
            string docsExc, string  IdCentroCosto, string esNotGAAP, string esIFRS)
        {
            try
            {
                // Each optional filter arrives as text. A null or empty string becomes null (no
                // value); anything else is converted with toInt or toBoolean from
                // Lansazo.Utilidades.Utilidades.
                int? idCentroCosto = String.IsNullOrEmpty(IdCentroCosto) ? null : IdCentroCosto.toInt();
                bool? esNotGAAPn = String.IsNullOrEmpty(esNotGAAP) ? null : esNotGAAP.toBoolean();
                bool? esIFRSn = String.IsNullOrEmpty(esIFRS) ? null : esIFRS.toBoolean();

                Common oCommon = new Common();
                return oCommon.GetBalanceGeneralPorCentroCosto(fechaFin, detallar, empresas, docsExc, idCentroCosto, esNotGAAPn, esIFRSn)
                    .Select(x => new GetBalanceGeneralPorCentroCosto_Result_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public List<GetBalancePruebaPorCentroCosto_Result_NoRef> GetBalancePruebaPorCentroCosto(string fechaIni, string fechaFin, string cuentaIni,
            string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc,
            string IdCentroCosto, string esNotGAAP, string esIFRS, string idCliente)
        {
            try
            {
                int? idCentroCosto = String.IsNullOrEmpty(IdCentroCosto) ? null : IdCentroCosto.toInt();
                bool? esNotGAAPn = String.IsNullOrEmpty(esNotGAAP) ? null : esNotGAAP.toBoolean();
                bool? esIFRSn = String.IsNullOrEmpty(esIFRS) ? null : esIFRS.toBoolean();
                // The client id follows the same rule as the other optional filters. The dates,
                // accounts and company and document lists go to Common as the text received.
                int? iCliente = String.IsNullOrEmpty(idCliente) ? null : idCliente.toInt();

                Common oCommon = new Common();
                return oCommon.GetBalancePruebaPorCentroCosto(fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, idCentroCosto, esNotGAAPn, esIFRSn, iCliente)
                    .Select(x => new GetBalancePruebaPorCentroCosto_Result_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public List<ContabilizarDoc_Validar_Result_NoRef> GetContabValidar(int IdEncab)
        {
            try
            {
                Common oCommon = new Common();
                return oCommon.GetContabValidar(IdEncab)
                    .Select(x => new ContabilizarDoc_Validar_Result_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public List<GenerarCrucesCont_Result_NoRef> GenerarCruceCont (string IdEncabs, bool esOverride)
        {
            try
            {
                Common oCommon = new Common();
                return oCommon.GenerarCruceCont(IdEncabs, esOverride)
                    .Select(x => new GenerarCrucesCont_Result_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public DateTime GetFechaNow()
        {
            // Starts as the default DateTime (DateTime.MinValue) and is returned unchanged when
            // Common fails, because the catch logs without returning.
            DateTime oRet = new DateTime();
            try
            {
                Common oCommon = new Common();
                oRet = oCommon.GetFechaNow();
            }
            catch (Exception ex)
            {
                ex.DepurarException();
            }
            return oRet;
        }
    }
}
