/*
 * Builds one payroll detail record per contract for an existing payroll header, using the payslip
 * rows that GetDesprendibleNomina returns for a date range and pay-date id. The rows are sorted by
 * contract and then by concept, so each contract's rows form one contiguous run. The first row of
 * a run creates and registers a Nomina_NE_Detalles. Every row adds to running earnings, deductions
 * and net sums, and may copy its values into a field chosen by ConceptoNomFA5. The last row of the
 * run writes the totals and passes the detail to UpdateSecuenciasNominaDetalle. The method returns
 * false when the procedure yields no rows and true otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.ServiceProcess;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Net.Mail;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// contratos is a comma-separated list of contract ids, and the same string is used both
        /// for the local contract lookup and, unchanged, as an argument to the stored procedure.
        /// </summary>
        private bool BuildPayslipDetails(int id, DateTime fechaInicial, DateTime fechaFinal, string contratos, int NominaFechasPagoId)
        {
            // The header must exist: if no row matches id, buscar is null and reading its id while
            // creating the first detail throws.
            Nomina_NE_Encabezados buscar = db.Nomina_NE_Encabezados.Where(Enc => Enc.NominaEncabezadosId == id).FirstOrDefault();

            // Each piece must parse as an int, so an empty piece, such as one left by a trailing
            // comma, makes int.Parse throw a FormatException.
            string[] idsE = contratos.Split(new char[] { ',' });
            var id_contrato = idsE.Select(ids => int.Parse(ids)).ToArray();
            // Loaded once, so the state of each contract can be read from memory when its detail
            // is created.
            List<Nomina_Contratos> contratosNomina = db.Nomina_Contratos.Where(contrato => id_contrato.Contains(contrato.ContratoId)).ToList();
            // Sorting by contract and then concept is what lets the loop treat a change of
            // ContratoId as the start of a new detail. Within one contract, when two rows write
            // the same field, the row with the higher ConceptoNominaId wins.
            var desprendibles = db.GetDesprendibleNomina(fechaInicial, fechaFinal, contratos, NominaFechasPagoId, true).ToList().OrderBy(it => it.ContratoId).ThenBy(it => it.ConceptoNominaId);

            // With no rows, no detail is created, registered or updated.
            if (desprendibles.Count() == 0)
            {
                return false;
            }

            // Holds the contract of the previous row; starting at 0 makes the first row open a
            // detail, as long as no row has ContratoId 0.
            int idcontrato = 0;
            Nomina_NE_Detalles model = null;
            decimal dev = 0;
            decimal Desc = 0;
            decimal TotalLiquidado = 0;
            // Number of rows left in the current contract's run, including the current row; when
            // it is 1, the row being handled is the run's last.
            int rd = 0;
            foreach (var item in desprendibles)
            {
                if (idcontrato != item.ContratoId)
                {
                    // Counts over the whole sorted list, but because one contract's rows are
                    // contiguous this equals the run length. Example: a contract with 3 rows gives
                    // rd 3 at its first row, then 2 and 1 after the decrements, so the totals are
                    // written at the third row.
                    rd = desprendibles.Where(it => it.ContratoId == item.ContratoId).Count();
                    // NomindiasLiquidados and NominaEncabezadosId both end up holding the header
                    // id. NomdetaEstado takes the Eequal_Id of the contract's state, or the
                    // default value when the contract is not among those loaded.
                    model = new Nomina_NE_Detalles()
                    {
                        NomindiasLiquidados = id,
                        ContratoId = item.ContratoId,
                        NomdetaEstado = contratosNomina.Where(contrato => contrato.ContratoId == item.ContratoId)
                    .Select(contrato => contrato.Nomina_Estado_Contratos.Eequal_Id).FirstOrDefault(),
                        NominaEncabezadosId = buscar.NominaEncabezadosId
                    };

                    // Registered once per contract, at its first row; the fields filled by later
                    // rows of the run are set on this same object.
                    MarkObjectTracker.MarkAsAdded(model);
                }
                // A ConceptoSuma of 1 marks an earning, and any other value counts the row as a
                // deduction.
                if (item.ConceptoSuma == 1)
                {
                    // The sum of ConceptoGPValorNuevo and ConceptoEPValorNuevo goes into the
                    // totals, although most field branches below store only ConceptoGPValorNuevo.
                    dev = dev + (Convert.ToDecimal(item.ConceptoGPValorNuevo) + Convert.ToDecimal(item.ConceptoEPValorNuevo));

                }
                else
                {
                    Desc = Desc + (Convert.ToDecimal(item.ConceptoGPValorNuevo) + Convert.ToDecimal(item.ConceptoEPValorNuevo));
                }
                decimal TS = TotalLiquidado;
                // The net total is the plain sum of ValorLiquidado over the run, independent of
                // the earning/deduction split; a row with no ValorLiquidado throws here.
                TotalLiquidado = TS + item.ValorLiquidado.Value;
                decimal? base1; decimal? tope;
                base1 = item.ConceptoBase;
                tope = item.ConceptoTope;
                // Total is ConceptoBase times ConceptoTope, divided by 1, plus 30, or 0 when
                // either value is missing. Example: base 1000 and tope 2 give 2000, then 2030.
                decimal? Condicion1 = base1.HasValue && tope.HasValue ? base1.Value * tope.Value : (decimal?)null;
                decimal PDevengHoras = Convert.ToDecimal(1);
                decimal? Condicion2 = Condicion1.HasValue ? Condicion1.Value / PDevengHoras : (decimal?)null;
                decimal Recargo = Convert.ToDecimal(30);
                decimal? Condicion3 = Condicion2.HasValue ? Condicion2.Value + Recargo : (decimal?)null;
                decimal Total = Condicion3.GetValueOrDefault();
                // Code 119 gets a further 30, so the example gives 2060, and a 119 row without
                // base or tope still gets 30; the 119 branch below stores this value.
                if (item.ConceptoNomFA5 == 119)
                {
                    Total = Total + Convert.ToDecimal(30);
                }
                // Only one branch runs per row, and a code with no branch adds only to the three
                // sums. Most branches copy ConceptoGPValorNuevo into one field; those that read
                // ConceptoCantidad or ConceptoAcumulado through .Value throw when that value is
                // null.
                if (item.ConceptoNomFA5 == 1)
                {
                    model.Nom_TipoFaconceBasico = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 4)
                {
                    model.Nom_TipoFaAlimentac = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 10)
                {
                    // Codes 10 and 11 also store the row's quantity in the matching Valor field.
                    model.Nom_TipoFaSubTransp = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorFaSubTransp = item.ConceptoCantidad.Value;
                }
                else if (item.ConceptoNomFA5 == 11)
                {
                    model.Nom_TipoFAuxConectivid = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorFAuxConectivid = item.ConceptoCantidad.Value;
                }
                else if (item.ConceptoNomFA5 == 8)
                {
                    // Codes 8, 118, 119, 120, 102, 126 and 127 follow one pattern: the raw value,
                    // the computed Total and the accumulated base each go to their own field.
                    model.Nom_TipoFAvanceso = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorVinculoLaboral = Convert.ToDecimal(Total);
                    model.Nom_BaseVinculoLaboral = item.ConceptoAcumulado.Value;
                }
                else if (item.ConceptoNomFA5 == 118)
                {
                    model.Nom_TipoFAnticiquinAQ = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorVinculoLaboral2aQuincena = Convert.ToDecimal(Total);
                    model.Nom_BaseVinculoLaboral2aQuincena = item.ConceptoAcumulado.Value;
                }
                else if (item.ConceptoNomFA5 == 119)
                {
                    model.Nom_TipoFAdelantosQP = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorDsctosAdelantosDiasLab = Convert.ToDecimal(Total);
                    model.Nom_BaseDsctosAdelantosDiasLab = item.ConceptoAcumulado.Value;
                }
                else if (item.ConceptoNomFA5 == 120)
                {
                    model.Nom_TipoFAliquiPrima = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorDsctosAdelantosDiasLab2a = Convert.ToDecimal(Total);
                    model.Nom_BaseDsctosAdelantosDiasLab2a = item.ConceptoAcumulado.Value;
                }
                else if (item.ConceptoNomFA5 == 102)
                {
                    model.Nom_TipoFAfondeSolid = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorFondSolidPensional = Convert.ToDecimal(Total);
                    model.Nom_ValorBase = item.ConceptoAcumulado.Value;
                }
                else if (item.ConceptoNomFA5 == 126)
                {
                    model.Nom_TipoFAembarEPS = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorEmbargoJudicialEPS = Convert.ToDecimal(Total);
                    model.Nom_ValorEmba3oJudicialPorcenEPS = item.ConceptoAcumulado.Value;
                }
                else if (item.ConceptoNomFA5 == 127)
                {
                    model.Nom_TipoFAembarRC = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    model.Nom_ValorEmbargoJudicialRC = Convert.ToDecimal(Total);
                    model.Nom_ValorEmba3oJudicialPorcenRC = item.ConceptoAcumulado.Value;
                }
                else if (item.ConceptoNomFA5 == 128)
                {
                    // Codes 128 and 129 write the same field, so when both occur for one contract
                    // the later row in concept order overwrites the earlier one.
                    model.Nom_TipoFAEmbPorcenFGA = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 129)
                {
                    model.Nom_TipoFAEmbPorcenFGA = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 130)
                {
                    model.Nom_TipoFAEmbPorcenFGACO = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 19)
                {
                    model.Nom_TipoFAcooCopiSolid = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 194)
                {
                    model.Nom_TipoFAcootCopiSolid = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 132)
                {
                    model.Nom_TipoFAFondoSubsis = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                    // Sets a fixed 1 rather than a value taken from the row.
                    model.ValorSalrioBase = 1;
                }
                else if (item.ConceptoNomFA5 == 121)
                {
                    model.Nom_TipoFAImpuRenta = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 133)
                {
                    model.Nom_TipoFAImpuSocCivGira = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 103)
                {
                    model.Nom_TipoFAFonde4porc = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 134)
                {
                    model.Nom_TipoFAAportesVolunFondResarcCalam = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 135)
                {
                    model.Nom_TipoFAFondoDonat1pesos = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 271)
                {
                    model.Nom_TipoFAEmbargoPorcenP = Convert.ToDecimal(item.ConceptoGPValorNuevo);

                }
                else if (item.ConceptoNomFA5 == 136)
                {
                    // Unlike the other branches, code 136 takes the liquidated value instead of
                    // ConceptoGPValorNuevo.
                    model.Nom_TipoFACreditoVivienda = Convert.ToDecimal(item.ValorLiquidado);
                }
                else if (item.ConceptoNomFA5 == 20)
                {
                    // Codes 20 and 109 share Nom_TipoFaprestacioDocent for the percentage, so the
                    // later of the two rows sets it, while their values go to separate fields.
                    model.Nom_TipoFaprestacioDocent = item.CNPorcentaje;
                    model.Nom_ValorFaprestacioDocent = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 109)
                {
                    model.Nom_TipoFaprestacioDocent = item.CNPorcentaje;
                    model.Nom_ValorFaprestacioDocentAdic = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 137)
                {
                    model.Nom_TipoFADctosPlanComplem = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 138)
                {
                    model.Nom_TipoFAOrden = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 139)
                {
                    model.Nom_TipoFAOrdenAlimentos = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 140)
                {
                    model.Nom_TipoFAOrdenConsgNo1 = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 141)
                {
                    model.Nom_TipoFAOrdenConsgNo2 = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 142)
                {
                    model.Nom_TipoSegurVidaDeudoor = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 107)
                {
                    model.Nom_TipoFAPresEstuaCoopComf = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 198)
                {
                    model.Nom_TipoFAcotAdicValorHoras = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 199)
                {
                    model.Nom_TipoFAcotPromedioOrden = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 200)
                {
                    model.Nom_TipoFAcotReversionIncapac = Convert.ToDecimal(item.ConceptoGPValorNuevo);

                }
                else if (item.ConceptoNomFA5 == 116)
                {
                    model.Nom_TipoFDIASLIC = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 148)
                {
                    model.Nom_TipoFAHORASDESCCOM = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 144)
                {
                    model.Nom_TipoFPRMVACAEPIORESTOPMVA = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 195)
                {
                    model.Nom_TipoFRetroactAnticQuinc = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 201)
                {
                    // Like codes 20 and 109, code 201 stores the concept percentage alongside the
                    // value.
                    model.Nom_TipoFAdelantosdynoInca = item.CNPorcentaje;
                    model.Nom_ValorFAdelantosdynoInca = Convert.ToDecimal(item.ConceptoGPValorNuevo);

                }
                else if (item.ConceptoNomFA5 == 202)
                {
                    model.Nom_TipoFAanticipoPrima = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 108)
                {
                    model.Nom_TipoFAArpSegVida = Convert.ToDecimal(item.ConceptoGPValorNuevo);

                }
                else if (item.ConceptoNomFA5 == 12)
                {
                    model.Nom_TipoFAAusPensioResol = Convert.ToDecimal(item.ConceptoGPValorNuevo);

                }
                else if (item.ConceptoNomFA5 == 113)
                {
                    model.Nom_TipoFaboVivieSaLud = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 152)
                {
                    model.Nom_TipoFCreditoCoope = Convert.ToDecimal(item.ConceptoGPValorNuevo);

                }
                else if (item.ConceptoNomFA5 == 114)
                {
                    model.Nom_TipoFAcotObliEmpl = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 272)
                {
                    model.Nom_TipoFAIMPEMPRESA = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 273)
                {
                    model.Nom_TipoFAIMPEMPRESAQUIN = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 274)
                {
                    model.Nom_TipoFAReinModAportSalud = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 275)
                {
                    model.Nom_TipoFAReinModAportSaludQuin = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }
                else if (item.ConceptoNomFA5 == 205)
                {
                    model.Nom_TipoFARierroResPatDeuQui = Convert.ToDecimal(item.ConceptoGPValorNuevo);

                }
                else if (item.ConceptoNomFA5 == 147)
                {
                    model.Nom_TipoFAptDeducTrabMayorAport = Convert.ToDecimal(item.ConceptoGPValorNuevo);
                }

                // rd is 1 only at the run's last row, so the totals are written once per contract,
                // after every row of that contract has been added.
                if (rd == 1)
                {
                    model.NomdetaTotalDevengados = dev;
                    model.NomdetaTotalDeducciones = Desc;
                    model.NomdetaTotalNeto = TotalLiquidado;
                    // Called once per contract, with the three totals already set on the detail.
                    UpdateSecuenciasNominaDetalle(model);
                    // Resetting here keeps one contract's sums out of the next contract's; nothing
                    // resets them between rows of the same run.
                    dev = 0;
                    Desc = 0;
                    TotalLiquidado = 0;

                }

                // Recorded after the row is handled, so the next row opens a new detail only if
                // its contract differs.
                idcontrato = item.ContratoId;
                // Marks the current row as done, so the next row of the same run sees one fewer
                // remaining.
                rd = rd - 1;
            }

            // Reached whenever at least one row was returned, however many details were built.
            return true;
        }
    }
}
