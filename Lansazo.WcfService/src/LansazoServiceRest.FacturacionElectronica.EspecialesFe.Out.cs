/*
 * Wrappers that turn request strings into arguments and pass them to the data-access classes:
 * payroll adjustment combos, payroll employee insertion, special e-invoice data per company or
 * header, the invoice QR code and credit-note validation. Both adjustment-combo methods first call
 * ConceptosNominaElectronicaFillCombos and keep only the concept ids whose display text matches a
 * fixed set of phrases. Each method creates a new DAO instance per call, catches any exception,
 * logs it through LogError and returns null.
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
        public IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombos(string idsDetalleRel)
        {
            try
            {
                // Keeps concepts whose Display_member contains "DIAS TRABAJADOS ", "INCAPACIDAD "
                // or "LICENCIAS". The match is a case-sensitive substring test, and the first two
                // phrases include a trailing space, so "INCAPACIDAD" at the very end of a name
                // does not match.
                int[] array = (from p in ConceptosNominaElectronicaFillCombos()
                               where p.Display_member.Contains("DIAS TRABAJADOS ") || p.Display_member.Contains("INCAPACIDAD ") || p.Display_member.Contains("LICENCIAS")
                               select p.Value_member).ToArray<int>();
                string ids = idsDetalleRel;
                bool flag = string.IsNullOrEmpty(ids);
                // idsDetalleRel is split on 'T', so "3T7T12" becomes [3, 7, 12]; null or empty
                // gives null. Any piece that is not an integer, including the empty piece from a
                // trailing 'T', makes int.Parse throw, and the method then returns null.
                int[] idsRelacionados = flag ? null : (from x in ids.Split(new char[]
                {
                    'T'
                })
                                                       select int.Parse(x)).ToArray<int>();
                // Both arrays go to the DAO unchanged; idsRelacionados may be null.
                return new NominaElectronicaDAO().NomElectronicaAjusteFillCombos(array, idsRelacionados);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombosById(int idCliente, int idEmpresa)
        {
            try
            {
                // Uses the same three phrases as NomElectronicaAjusteFillCombos; change both
                // filters together so the two combos list the same concepts.
                int[] idsConceptosAjustesPlanos = (from p in ConceptosNominaElectronicaFillCombos()
                                                   where p.Display_member.Contains("DIAS TRABAJADOS ") || p.Display_member.Contains("INCAPACIDAD ") || p.Display_member.Contains("LICENCIAS")
                                                   select p.Value_member).ToArray<int>();
                return new NominaElectronicaDAO().NomElectronicaAjusteFillCombosById(idCliente, idEmpresa, idsConceptosAjustesPlanos);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public List<RespuestaNomElectronicaUI> NomElectronicaInsertarEmpleadosV2(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            try
            {
                // IdContratos is passed as the raw string; any splitting is left to the DAO.
                return new NominaElectronicaDAO().NomElectronicaInsertarEmpleados_v2(idNomina, FeIni, FeFin, IdContratos, idEmpresa);
            }
            catch (Exception ex)
            {
                LogError(ex);
                return null;
            }
        }

        public Dictionary<string, string> EspecialesFe_Empresas(int idEmpresa)
        {
            try
            {
                // Returns the DAO's dictionary, or null after logging if the lookup throws.
                return new Common().EspecialesFe_Empresas(idEmpresa);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public Dictionary<string, string> EspecialesFe_Encabezados(int idEncab)
        {
            try
            {
                return new Common().EspecialesFe_Encabezados(idEncab);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public string GenerateQrDocFactElectronica(int idEncab)
        {
            try
            {
                // Returns the DAO's string, or null when generation throws.
                return new FacturacionElectronicaDAO().GenerateQrDocFactElectronica(idEncab);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public Tuple<string, string, DateTime, string> ValidarNotaCreditoFactElectronica(int idEncab, string concepto, string mensajeValidacion)
        {
            try
            {
                // mensajeValidacion goes to the DAO by reference; the result tuple is returned, or
                // null if validation throws.
                return new FacturacionElectronicaDAO().ValidarNotaCreditoFactElectronica(idEncab, concepto, ref mensajeValidacion);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public List<CrucesFE> ValidarNotaCreditoFactElectronica_v3(int idEncab, string mensajeValidacion)
        {
            try
            {
                // This version uses LansazoBaseDAO and returns the list of crossed documents, or
                // null on an exception.
                return new LansazoBaseDAO().ValidarNotaCreditoFactElectronica_v3(idEncab, ref mensajeValidacion);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }
    }
}
