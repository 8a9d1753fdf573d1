/*
 * Holds small state objects nested in Common whose methods act as filters and projections over
 * accounting, cash-count, commission and tax-report rows. A caller fills an object's public
 * fields, then passes one of its methods as a delegate to LINQ Where or Select. Each method reads
 * those fields on every call, so they must be set before the query is enumerated. Some objects
 * keep a Common Owner so they can run further lookups through it. Others turn stored-procedure
 * result rows into report rows, pivot rows or export records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        internal sealed partial class ContByDocumentState
        {
            /// <summary>
            /// Copies the header fields of the given entry into a new instance but stamps IdEmpresa
            /// with this state's CompanyId instead of the source's value. Any property not listed
            /// here keeps its default on the copy.
            /// </summary>
            internal Encabezados_Cont BuildHeaders(Encabezados_Cont encabezadosCont)
            {
              return new Encabezados_Cont() { IdEmpresa = this.CompanyId, Numero = encabezadosCont.Numero, Descripcion = encabezadosCont.Descripcion, TipoAsiento = encabezadosCont.TipoAsiento, Origen = encabezadosCont.Origen, TipoDoc = encabezadosCont.TipoDoc, Referencia1 = encabezadosCont.Referencia1, Referencia2 = encabezadosCont.Referencia2, CodigoUsuario = encabezadosCont.CodigoUsuario };
            }
        }

        /// <summary>
        /// Plain holder for an id array read by a filter elsewhere; it has no behaviour of its own.
        /// </summary>
        internal sealed class EncContComboState
        {
            public int[] Ids;
        }

        internal sealed class AbonaCrucesState
        {
            public int Code;
        }

        /// <summary>
        /// Both members ignore their argument and decide from the stored Contabilizacion, so the
        /// same answer applies to every element of the sequence being filtered. Owner and
        /// Contabilizacion must be set before use.
        /// </summary>
        internal sealed class ContabilizacionMatcher
        {
            public Common Owner;
            public Contabilizaciones Contabilizacion;

            /// <summary>
            /// Re-reads the entry type through the owner on each call, so a filter over n items
            /// runs the lookup n times. Only the first match counts, and a missing type yields
            /// false rather than an error.
            /// </summary>
            internal bool MatchesContabilizacion(Contabilizaciones contabilizaciones)
            {
                Common owner = this.Owner;
                int[] numArray = new int[1]
                {
                  this.Contabilizacion.Tipo
                };
                // The array holds the single type code being looked up, so at most one record is
                // expected back.
                Contabilizaciones existing = ((IEnumerable<Contabilizaciones>) owner.ObtenerContabilizaciones(numArray)).FirstOrDefault<Contabilizaciones>();
                if (existing == null)
                    return false;
                return existing.Modificable;
            }

            /// <summary>
            /// Returns the stored entry's Activo flag; the element passed in does not affect the
            /// result.
            /// </summary>
            internal bool IsPostable(Contabilizaciones contabilizaciones)
            {
                return this.Contabilizacion.Activo;
            }
        }

        internal sealed class TextHolder
        {
            public string Text;
        }

        internal sealed class RowIdsHolder
        {
            public int[] Ids;
        }

        internal sealed class ColumnIdsHolder
        {
            public int[] Ids;
        }

        internal sealed class GroupIdsHolder
        {
            public int[] Ids;
        }

        /// <summary>
        /// Same pattern as ContabilizacionMatcher, keyed on the department's Codigo instead of a
        /// type code.
        /// </summary>
        internal sealed class DepartamentoMatcher
        {
            public Common Owner;
            public Departamentos Departamento;

            /// <summary>
            /// Looks up the department by its own Codigo through the owner and returns that
            /// record's Modificable flag, or false when no record comes back. The argument is
            /// ignored.
            /// </summary>
            internal bool MatchesDepartamento(Departamentos departamentos)
            {
                Common owner = this.Owner;
                int[] numArray = new int[1]
                {
                  this.Departamento.Codigo
                };
                Departamentos existing = ((IEnumerable<Departamentos>) owner.ObtenerDepartamentos(numArray)).FirstOrDefault<Departamentos>();
                if (existing == null)
                    return false;
                return existing.Modificable;
            }

            /// <summary>
            /// Reports the stored department's Activo flag; the argument plays no part.
            /// </summary>
            internal bool IsDepartamentoEnabled(Departamentos departamentos)
            {
                return this.Departamento.Activo;
            }
        }

        internal sealed class CodeDuplicateCheck
        {
            public int Level;
        }

        internal sealed class ComboState
        {
            public DateTime? Fecha;
            public Common Owner;

            /// <summary>
            /// Maps a lot kardex row to a list entry whose ID is the row's EntradaID and whose
            /// Nombre is the date text. FechaToShortString builds that text from Fecha, Hora and
            /// Owner.pnk, so Owner must be set beforehand. Entries are always marked active.
            /// </summary>
            internal EntidadBaseUI BuildKardexEntry(GetInvKardexPorLote_Result getInvKardexPorLoteResult)
            {
                EntidadBaseUI entidadBaseUi = new EntidadBaseUI();
                ((EntidadBase) entidadBaseUi).ID = getInvKardexPorLoteResult.EntradaID;
                ((EntidadBase) entidadBaseUi).Nombre = Lansazo.General.General.FechaToShortString(getInvKardexPorLoteResult.Fecha, this.Owner.pnk, getInvKardexPorLoteResult.Hora);
                entidadBaseUi.Activo = true;
                return entidadBaseUi;
            }

            /// <summary>
            /// Produces exactly the same entry as BuildKardexEntry for the same row.
            /// </summary>
            internal EntidadBaseUI BuildKardexRow(GetInvKardexPorLote_Result getInvKardexPorLoteResult)
            {
                EntidadBaseUI entidadBaseUi = new EntidadBaseUI();
                ((EntidadBase) entidadBaseUi).ID = getInvKardexPorLoteResult.EntradaID;
                ((EntidadBase) entidadBaseUi).Nombre = Lansazo.General.General.FechaToShortString(getInvKardexPorLoteResult.Fecha, this.Owner.pnk, getInvKardexPorLoteResult.Hora);
                entidadBaseUi.Activo = true;
                return entidadBaseUi;
            }
        }

        internal sealed class InventoryCodeFilter
        {
            public string Name;
        }

        internal sealed class BarcodeFilter
        {
            public string FirstValue;
            public string SecondValue;
        }

        internal sealed class InventoryInterfaceFilter
        {
            public int Number;
        }

        /// <summary>
        /// Spreads flat payment-method and VAT rows onto their parent cash-count rows. FormasPago
        /// and Ivas must be filled before either load method runs.
        /// </summary>
        internal sealed class ArqueoCajaLoader
        {
            public List<GetArqueoCajaFormaPago_Result> FormasPago;
            public List<GetArqueoCajaIva_Result> Ivas;

            /// <summary>
            /// A fresh matcher per parent keeps each filter tied to that parent's branch. The
            /// filtered list is written straight onto the parent passed in, replacing any FormaPago
            /// list it already had. Each call scans all of FormasPago.
            /// </summary>
            internal void LoadFormasPago(GetArqueoCajaParent_Result getArqueoCajaParentResult)
            {
              Common.FormaPagoMatcher matcher = new Common.FormaPagoMatcher();
              matcher.Parent = getArqueoCajaParentResult;
              matcher.Parent.FormaPago = this.FormasPago.Where<GetArqueoCajaFormaPago_Result>(new Func<GetArqueoCajaFormaPago_Result, bool>(matcher.MatchesFormaPago)).ToList<GetArqueoCajaFormaPago_Result>();
            }

            /// <summary>
            /// Works like LoadFormasPago but fills the parent's IVA list from Ivas, again matching
            /// on id_sucursal.
            /// </summary>
            internal void LoadIvas(GetArqueoCajaParent_Result getArqueoCajaParentResult)
            {
              Common.IvaMatcher matcher = new Common.IvaMatcher();
              matcher.Parent = getArqueoCajaParentResult;
              matcher.Parent.IVA = this.Ivas.Where<GetArqueoCajaIva_Result>(new Func<GetArqueoCajaIva_Result, bool>(matcher.MatchesIva)).ToList<GetArqueoCajaIva_Result>();
            }
        }

        internal sealed class FormaPagoMatcher
        {
            public GetArqueoCajaParent_Result Parent;

            /// <summary>
            /// Keeps only rows from the same branch as Parent; Parent must be set before the
            /// predicate runs.
            /// </summary>
            internal bool MatchesFormaPago(GetArqueoCajaFormaPago_Result item)
            {
                return item.id_sucursal == this.Parent.id_sucursal;
            }
        }

        internal sealed class IvaMatcher
        {
            public GetArqueoCajaParent_Result Parent;

            internal bool MatchesIva(GetArqueoCajaIva_Result item)
            {
                return item.id_sucursal == this.Parent.id_sucursal;
            }
        }

        internal sealed class ContCostoFilter
        {
            public int Ordinal;
        }

        internal sealed class AbonaComisionFilter
        {
            public int Index;
            public bool Enabled;
        }

        internal sealed class IdsHolder
        {
            public int?[] Values;
        }

        internal sealed class ComisionesReportBuilder
        {
            public bool ReportFlag;

            /// <summary>
            /// Chooses how Total is computed. With ReportFlag false the paid amount is first
            /// divided by the affected percentage and then scaled by DiasVencido. With ReportFlag
            /// true the paid amount is scaled by DiasVencido directly. In both branches DiasVencido
            /// defaults to 1 when it has no value. The other fields are copied from the commission
            /// row and the payment.
            /// </summary>
            internal ReportComisionesDetallado BuildComisionesReport(GetComisiones_Result item, VIdAbonaComisiones ventaAbonaComisiones)
            {
              Decimal? total;
              if (!this.ReportFlag)
              {
                Decimal? porcentaje = ventaAbonaComisiones.Porcientoafectado;
                // Example: Abonado 100 with Porcientoafectado 0.5 gives 200. A null percentage
                // leaves the amount null, and so Total too. A percentage of exactly zero makes the
                // decimal division throw DivideByZeroException.
                Decimal? monto = porcentaje.HasValue ? new Decimal?(ventaAbonaComisiones.Abonado / porcentaje.Value) : new Decimal?();
                Decimal factor = ventaAbonaComisiones.DiasVencido ?? 1;
                // Continuing the example, a DiasVencido of 3 turns 200 into 600, and a null one
                // keeps it at 200.
                total = monto.HasValue ? new Decimal?(monto.Value * factor) : new Decimal?();
              }
              else
              {
                // Example: Abonado 100 and DiasVencido 3 give 300. No percentage is involved in
                // this branch.
                total = new Decimal?(ventaAbonaComisiones.Abonado * (ventaAbonaComisiones.DiasVencido ?? 1));
              }
              return new ReportComisionesDetallado() { IdCliente = ventaAbonaComisiones.IdClienteCredito, IdCobrador = new int?(ventaAbonaComisiones.IdCobrador), Porcentaje = ventaAbonaComisiones.Porcientoafectado, FechaMovimiento = ventaAbonaComisiones.FechaAfecta, PeriodoFacturacion = item.PeriodoFacturacion, ReciboID = ventaAbonaComisiones.ReciboID, FPagosID = item.FormaPagoID, Facturacion = item.NoFacturacion, Total = total, VencimientoDias = item.DiasVencido, MontoVenta = item.Monto };
            }
        }

        internal sealed class EstadoResultadosPivotBuilder
        {
            public short Precision;
            public string[] Labels;
            public string Suffix;

            /// <summary>
            /// Turns one grouping of result rows into a pivot row. First is the group's first row
            /// and serves as the row header. ColumnNames and Columns are lazy projections over the
            /// same group, so the group is enumerated again each time either one is read. At
            /// Precision 5 or above the column names come from FormatRowKey; below 5 they come from
            /// FormatRowLabel.
            /// </summary>
            internal PivotRow<GetEstadoResultados_Result, string, Decimal> BuildEstadoRow(IGrouping<Pair6<string, string>, GetEstadoResultados_Result> xes)
            {
                PivotRow<GetEstadoResultados_Result, string, Decimal> pivotRow = new PivotRow<GetEstadoResultados_Result, string, Decimal>();
                pivotRow.First = xes.FirstOrDefault<GetEstadoResultados_Result>();
                pivotRow.ColumnNames = this.Precision >= 5 ? xes.Select<GetEstadoResultados_Result, string>(new Func<GetEstadoResultados_Result, string>(this.FormatRowKey)) : xes.Select<GetEstadoResultados_Result, string>(new Func<GetEstadoResultados_Result, string>(this.FormatRowLabel));
                PivotRow<GetEstadoResultados_Result, string, Decimal> local1 = pivotRow;
                IEnumerable<GetEstadoResultados_Result> local2 = (IEnumerable<GetEstadoResultados_Result>) xes;
                // The ?? assignment creates the amount selector once, on first use, and later rows
                // reuse that stored delegate instead of allocating a new one.
                local1.Columns = local2.Select <GetEstadoResultados_Result, Decimal> (Common.DelegateCache.EstadoResultadosMontoSelector ?? (Common.DelegateCache.EstadoResultadosMontoSelector = new Func<GetEstadoResultados_Result, Decimal>(Common.DelegateCache.Instance.GetEstadoResultadoAmount)));
                return pivotRow;
            }

            /// <summary>
            /// Grado is cast to int and used as an index into Labels, so a fractional grade is
            /// truncated: 2.7 reads Labels[2]. A null Grado throws InvalidOperationException, and a
            /// grade outside Labels throws IndexOutOfRangeException.
            /// </summary>
            internal string FormatRowLabel(GetEstadoResultados_Result item)
            {
                Decimal? nullable = item.Grado;
                return item.des_id.ToString() + Define.TEXTSEPARATOR + this.Labels[(int) nullable.Value];
            }

            /// <summary>
            /// Only slots 0, 1, 4, 5 and 9 of the array are filled, and string.Concat treats the
            /// unfilled null slots as empty. The result reads des_id, separator, separator, Suffix,
            /// then Grado. Example: des_id 12, Suffix "S", Grado 3 gives "12" + sep + sep + "S" +
            /// "3".
            /// </summary>
            internal string FormatRowKey(GetEstadoResultados_Result item)
            {
              string[] parts = new string[10];
              parts[0] = item.des_id.ToString();
              parts[1] = Define.TEXTSEPARATOR;
              parts[5] = this.Suffix;
              parts[4] = Define.TEXTSEPARATOR;
              Decimal? nullable = item.Grado;
              // GetValueOrDefault makes a null Grado print as 0 instead of throwing.
              parts[9] = Convert.ToString(nullable.GetValueOrDefault());
              return string.Concat(parts);
            }

            /// <summary>
            /// Builds the same text as FormatRowLabel, with the same exceptions for a null or
            /// out-of-range Grado.
            /// </summary>
            internal string FormatRowCaption(GetEstadoResultados_Result item)
            {
                Decimal? nullable = item.Grado;
                return item.des_id.ToString() + Define.TEXTSEPARATOR + this.Labels[(int) nullable.Value];
            }

            /// <summary>
            /// Builds the same text as FormatRowKey; a null Grado prints as 0.
            /// </summary>
            internal string FormatRowCode(GetEstadoResultados_Result item)
            {
              string[] parts = new string[10];
              parts[0] = item.des_id.ToString();
              parts[1] = Define.TEXTSEPARATOR;
              parts[5] = this.Suffix;
              parts[4] = Define.TEXTSEPARATOR;
              Decimal? nullable = item.Grado;
              parts[9] = Convert.ToString(nullable.GetValueOrDefault());
              return string.Concat(parts);
            }
        }

        internal sealed class BalanceGeneralPivotBuilder
        {
            public string[] Labels;

            /// <summary>
            /// Same shape as BuildEstadoRow, except that the column names always come from
            /// FormatBalanceLabel. The amount selector is likewise created once and cached.
            /// </summary>
            internal PivotRow<GetBalanceGeneral_Result, string, Decimal> BuildBalanceRow(IGrouping<Couple5<string, string>, GetBalanceGeneral_Result> yes)
            {
                PivotRow<GetBalanceGeneral_Result, string, Decimal> pivotRow = new PivotRow<GetBalanceGeneral_Result, string, Decimal>();
                pivotRow.First = yes.FirstOrDefault<GetBalanceGeneral_Result>();
                pivotRow.ColumnNames = yes.Select<GetBalanceGeneral_Result, string>(new Func<GetBalanceGeneral_Result, string>(this.FormatBalanceLabel));
                PivotRow<GetBalanceGeneral_Result, string, Decimal> local1 = pivotRow;
                IEnumerable<GetBalanceGeneral_Result> local2 = (IEnumerable<GetBalanceGeneral_Result>) yes;
                local1.Columns = local2.Select <GetBalanceGeneral_Result, Decimal> (Common.DelegateCache.BalanceGeneralMontoSelector ?? (Common.DelegateCache.BalanceGeneralMontoSelector = new Func<GetBalanceGeneral_Result, Decimal>(Common.DelegateCache.Instance.GetBalanceGeneralAmount)));
                return pivotRow;
            }

            /// <summary>
            /// Assembles account id, separator, separator, the Labels entry for Nivel, then Grado.
            /// Unset slots in the array are null and concatenate as nothing. A null des_cuenta_id
            /// or Grado prints as an empty string. A null Nivel throws InvalidOperationException,
            /// and a Nivel outside Labels throws IndexOutOfRangeException.
            /// </summary>
            internal string FormatBalanceLabel(GetBalanceGeneral_Result item)
            {
                object[] objArray = new object[10];
                object[] local1 = objArray;
                int index1 = 0;
                int? nullable = item.des_cuenta_id;
                string str1 = nullable.ToString();
                local1[index1] = (object) str1;
                objArray[1] = (object) Define.TEXTSEPARATOR;
                object[] local2 = objArray;
                int index2 = 5;
                string[] strArray = this.Labels;
                nullable = item.Nivel;
                int index3 = (int) nullable.Value;
                string str2 = strArray[index3];
                local2[index2] = (object) str2;
                objArray[4] = (object) Define.TEXTSEPARATOR;
                object[] local3 = objArray;
                int index4 = 9;
                nullable = item.Grado;
                string str3 = nullable.ToString();
                local3[index4] = (object) str3;
                return string.Concat(objArray);
            }

            /// <summary>
            /// Produces the same text as FormatBalanceLabel for the same row.
            /// </summary>
            internal string FormatBalanceTitle(GetBalanceGeneral_Result item)
            {
                object[] objArray = new object[10];
                object[] local1 = objArray;
                int index1 = 0;
                int? nullable = item.des_cuenta_id;
                string str1 = nullable.ToString();
                local1[index1] = (object) str1;
                objArray[1] = (object) Define.TEXTSEPARATOR;
                object[] local2 = objArray;
                int index2 = 5;
                string[] strArray = this.Labels;
                nullable = item.Nivel;
                int index3 = (int) nullable.Value;
                string str2 = strArray[index3];
                local2[index2] = (object) str2;
                objArray[4] = (object) Define.TEXTSEPARATOR;
                object[] local3 = objArray;
                int index4 = 9;
                nullable = item.Grado;
                string str3 = nullable.ToString();
                local3[index4] = (object) str3;
                return string.Concat(objArray);
            }

            /// <summary>
            /// Also identical in output to FormatBalanceLabel.
            /// </summary>
            internal string FormatBalanceHeading(GetBalanceGeneral_Result item)
            {
                object[] objArray = new object[10];
                object[] local1 = objArray;
                int index1 = 0;
                int? nullable = item.des_cuenta_id;
                string str1 = nullable.ToString();
                local1[index1] = (object) str1;
                objArray[1] = (object) Define.TEXTSEPARATOR;
                object[] local2 = objArray;
                int index2 = 5;
                string[] strArray = this.Labels;
                nullable = item.Nivel;
                int index3 = (int) nullable.Value;
                string str2 = strArray[index3];
                local2[index2] = (object) str2;
                objArray[4] = (object) Define.TEXTSEPARATOR;
                object[] local3 = objArray;
                int index4 = 9;
                nullable = item.Grado;
                string str3 = nullable.ToString();
                local3[index4] = (object) str3;
                return string.Concat(objArray);
            }
        }

        internal sealed class CurrencyPairHolder
        {
            public string Key;
            public string Value20;
        }

        internal sealed class AdvanceQueryHolder
        {
            public int ItemId;
        }

        internal sealed class FixedAdvanceQueryHolder
        {
            public int Sequence;
        }

        internal sealed class CodedItemHolder
        {
            public string Code;
            public string Description;
            public int Count;
        }

        internal sealed class AgrupacionesIdFilter
        {
            public int[] ItemIds;
        }

        internal sealed class DuplicateCheck
        {
            public int Level;
        }

        internal sealed class FlaggedIndexHolder
        {
            public int Position;
            public bool Active;
        }

        internal sealed class ConceptoIdsFilter
        {
            public int[] Ids;
        }

        internal sealed class AccountFilter
        {
            public int Slot;
        }

        internal sealed class MediosPagosV8Builder
        {
            public int Sequence;

            /// <summary>
            /// Maps a magnetic-media row to the V8 payment record. nom takes the text before the
            /// first '-' of CodigoUsuario, so "ABC-01" gives "ABC", and a value with no '-' is kept
            /// whole. A null CodigoUsuario throws NullReferenceException. The rate p_viu_ren
            /// prefers viu_ren_int and falls back to viu_ren. fc_vacio is true when FormaCuentaID
            /// converts to Sequence. The issuing institution becomes "NA" when its id is null or
            /// StrEsVacio holds. ext_inst_fin is true only for a non-null id that StrEsVacio
            /// rejects and that is not "NA" in any letter case. ext_pais is true only when
            /// Nacionalidad is non-null, StrEsVacio rejects it, and isLike("nv%") is false. jefe is
            /// written as "S" or "N", and each amount goes through pIs() and then a cast to double.
            /// </summary>
            internal Lansazo.DataAccess.z1001V8.pagos BuildMediosPagosV8(GetMediosMagneticos_Result getMediosMagneticosResult)
            {
              return new Lansazo.DataAccess.z1001V8.pagos() { nom = ((IEnumerable<string>) getMediosMagneticosResult.CodigoUsuario.Split('-')).FirstOrDefault<string>(), p_viu_ren = getMediosMagneticosResult.viu_ren_int ?? getMediosMagneticosResult.viu_ren, id_ExternoFacturacion = getMediosMagneticosResult.Id_externoFacturacion, blo_fac = Lansazo.General.General.ConvertToInt(getMediosMagneticosResult.id_bloque), p_fcu = getMediosMagneticosResult.FormaCuentaID != null || Lansazo.General.General.StrEsVacio(getMediosMagneticosResult.FormaCuentaID) ? getMediosMagneticosResult.FormaCuentaID : Lansazo.General.General.IntToStr(0), fc_vacio = Lansazo.General.General.ConvertToInt(getMediosMagneticosResult.FormaCuentaID) == this.Sequence, ref_oper = getMediosMagneticosResult.SoporteFormaPagoTypeCode, ma_da_op = getMediosMagneticosResult.DenominacionFormaPago, ifi_emi = getMediosMagneticosResult.InstitucionFinancieraID == null || getMediosMagneticosResult.InstitucionFinancieraID.StrEsVacio() ? "NA" : getMediosMagneticosResult.InstitucionFinancieraID, ext_inst_fin = (getMediosMagneticosResult.InstitucionFinancieraID == null || getMediosMagneticosResult.InstitucionFinancieraID.StrEsVacio() ? 1 : (getMediosMagneticosResult.InstitucionFinancieraID.ToUpper() == "NA" ? 1 : 0)) == 0, ifi_nac = getMediosMagneticosResult.Nacionalidad, pa_ifi = getMediosMagneticosResult.NacionalidadInstitucionFinanciera, ext_pais = (getMediosMagneticosResult.Nacionalidad == null || getMediosMagneticosResult.Nacionalidad.StrEsVacio() ? 0 : (!getMediosMagneticosResult.Nacionalidad.isLike("nv%") ? 1 : 0)) != 0, cta_des = getMediosMagneticosResult.CuentaBancariaCliente, dv_cta = getMediosMagneticosResult.DVCuentaCte, jefe = getMediosMagneticosResult.JefeHacienda ? "S" : "N", inc_dic = getMediosMagneticosResult.IncentivosFiscalesDCA, p_il_tv = (double) getMediosMagneticosResult.IngresoBrutoTarjetaVisa.pIs(), p_il_ac = (double) getMediosMagneticosResult.IngresoBrutoTarjetaAmericano.pIs(), p_il_ab = (double) getMediosMagneticosResult.IngresoBrutoABA.pIs(), p_il_pi = (double) getMediosMagneticosResult.IngresoBrutoPaypal.pIs(), p_il_tr = (double) getMediosMagneticosResult.IngresoBrutoTransferencia.pIs(), p_il_cc = (double) getMediosMagneticosResult.IngresoBrutoTarjetaMasterCard.pIs(), p_il_ch = (double) getMediosMagneticosResult.IngresoBrutoCheque.pIs(), p_il_tc = (double) getMediosMagneticosResult.IngresoBrutoTarjetaCredito.pIs(), p_rt_ip = (double) getMediosMagneticosResult.RetencionRenta.pIs(), p_rt_it = (double) getMediosMagneticosResult.RetencionIntereses.pIs()
              };
            }
        }

        internal sealed class MediosPagosV9Builder
        {
            public int Sequence;

            /// <summary>
            /// Fills the V9 payment record field by field with the same rules as the V8 builder. It
            /// also adds the two amounts p_il_cd and p_il_oi.
            /// </summary>
            internal Lansazo.DataAccess.z1001V9.pagos BuildMediosPagosV9(GetMediosMagneticos_Result getMediosMagneticosResult)
            {
              Lansazo.DataAccess.z1001V9.pagos pagos = new Lansazo.DataAccess.z1001V9.pagos();
              // The text before the first '-' of CodigoUsuario; a null CodigoUsuario throws
              // NullReferenceException.
              pagos.nom = ((IEnumerable<string>) getMediosMagneticosResult.CodigoUsuario.Split('-')).FirstOrDefault<string>();
              pagos.p_viu_ren = getMediosMagneticosResult.viu_ren_int ?? getMediosMagneticosResult.viu_ren;
              pagos.id_ExternoFacturacion = getMediosMagneticosResult.Id_externoFacturacion;
              pagos.blo_fac = Lansazo.General.General.ConvertToInt(getMediosMagneticosResult.id_bloque);
              pagos.p_fcu = getMediosMagneticosResult.FormaCuentaID != null || Lansazo.General.General.StrEsVacio(getMediosMagneticosResult.FormaCuentaID) ? getMediosMagneticosResult.FormaCuentaID : Lansazo.General.General.IntToStr(0);
              // Sequence is the value an empty form-of-account is compared against, so it must be
              // set before mapping.
              pagos.fc_vacio = Lansazo.General.General.ConvertToInt(getMediosMagneticosResult.FormaCuentaID) == this.Sequence;
              pagos.ref_oper = getMediosMagneticosResult.SoporteFormaPagoTypeCode;
              pagos.ma_da_op = getMediosMagneticosResult.DenominacionFormaPago;
              pagos.ifi_emi = getMediosMagneticosResult.InstitucionFinancieraID == null || getMediosMagneticosResult.InstitucionFinancieraID.StrEsVacio() ? "NA" : getMediosMagneticosResult.InstitucionFinancieraID;
              // True only when an institution id is present and it is not "NA", compared after
              // ToUpper so case does not matter.
              pagos.ext_inst_fin = (getMediosMagneticosResult.InstitucionFinancieraID == null || getMediosMagneticosResult.InstitucionFinancieraID.StrEsVacio() ? 1 : (getMediosMagneticosResult.InstitucionFinancieraID.ToUpper() == "NA" ? 1 : 0)) == 0;
              pagos.ifi_nac = getMediosMagneticosResult.Nacionalidad;
              pagos.pa_ifi = getMediosMagneticosResult.NacionalidadInstitucionFinanciera;
              // True only for a present Nationality value that StrEsVacio rejects and that does
              // not satisfy isLike("nv%").
              pagos.ext_pais = (getMediosMagneticosResult.Nacionalidad == null || getMediosMagneticosResult.Nacionalidad.StrEsVacio() ? 0 : (!getMediosMagneticosResult.Nacionalidad.isLike("nv%") ? 1 : 0)) != 0;
              pagos.cta_des = getMediosMagneticosResult.CuentaBancariaCliente;
              pagos.dv_cta = getMediosMagneticosResult.DVCuentaCte;
              pagos.jefe = getMediosMagneticosResult.JefeHacienda ? "S" : "N";
              pagos.inc_dic = getMediosMagneticosResult.IncentivosFiscalesDCA;
              pagos.p_il_tv = (double) getMediosMagneticosResult.IngresoBrutoTarjetaVisa.pIs();
              pagos.p_il_ac = (double) getMediosMagneticosResult.IngresoBrutoTarjetaAmericano.pIs();
              pagos.p_il_ab = (double) getMediosMagneticosResult.IngresoBrutoABA.pIs();
              pagos.p_il_pi = (double) getMediosMagneticosResult.IngresoBrutoPaypal.pIs();
              pagos.p_il_tr = (double) getMediosMagneticosResult.IngresoBrutoTransferencia.pIs();
              pagos.p_il_cc = (double) getMediosMagneticosResult.IngresoBrutoTarjetaMasterCard.pIs();
              pagos.p_il_ch = (double) getMediosMagneticosResult.IngresoBrutoCheque.pIs();
              pagos.p_il_tc = (double) getMediosMagneticosResult.IngresoBrutoTarjetaCredito.pIs();
              pagos.p_rt_ip = (double) getMediosMagneticosResult.RetencionRenta.pIs();
              pagos.p_rt_it = (double) getMediosMagneticosResult.RetencionIntereses.pIs();
              pagos.p_il_cd = (double) getMediosMagneticosResult.IngresoBrutoClavePinDatafono.pIs();
              pagos.p_il_oi = (double) getMediosMagneticosResult.OtroIngresoBrutoCliente.pIs();
              return pagos;
            }
        }

        internal sealed class MediosRetsBuilder
        {
            public int Sequence;

            /// <summary>
            /// Maps a row to a withholding record. A null TipoDocumento throws
            /// InvalidOperationException through .Value.
            /// </summary>
            internal Lansazo.DataAccess.z1003.rets BuildMediosRets(GetMediosMagneticos_Result getMediosMagneticosResult)
            {
              Lansazo.DataAccess.z1003.rets rets = new Lansazo.DataAccess.z1003.rets();
              rets.cpt = Lansazo.General.General.ConvertToInt(getMediosMagneticosResult.Concepto);
              rets.tdoc = getMediosMagneticosResult.TipoDocumento.Value;
              rets.nid = getMediosMagneticosResult.Identificacion;
              // Both int.TryParse calls write their parsed value into the Sequence field, so each
              // mapped row overwrites Sequence. A check digit that does not parse gives dv 0 and
              // dvSpecified false. Example: "7" gives dv 7 and dvSpecified true.
              rets.dv = int.TryParse(getMediosMagneticosResult.DigitoVerificacion, out this.Sequence) ? Lansazo.General.General.ConvertToInt(getMediosMagneticosResult.DigitoVerificacion) : 0;
              rets.dvSpecified = int.TryParse(getMediosMagneticosResult.DigitoVerificacion, out this.Sequence);
              rets.apl1 = getMediosMagneticosResult.PrimerApellido;
              rets.apl2 = getMediosMagneticosResult.SegundoApellido;
              rets.nom1 = getMediosMagneticosResult.PrimerNombre;
              rets.nom2 = getMediosMagneticosResult.OtrosNombres;
              rets.raz = getMediosMagneticosResult.RazonSocial;
              rets.dir = getMediosMagneticosResult.Direccion;
              rets.dpto = getMediosMagneticosResult.Departamento;
              rets.mun = getMediosMagneticosResult.Municipio;
              // Convert.ToInt64 turns the base and the withheld amount into whole numbers before
              // they are stored as double, so the record carries no fractional part.
              rets.val = (double) Convert.ToInt64(getMediosMagneticosResult.ValorBase);
              rets.ret = (double) Convert.ToInt64(getMediosMagneticosResult.Retencion);
              return rets;
            }
        }

        internal sealed partial class CounterBox
        {
            /// <summary>
            /// Public counter field with no logic attached.
            /// </summary>
            public int Counter;
        }
    }
}
