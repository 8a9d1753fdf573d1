/*
 * Holds one row of data as get/set properties, with no logic in this declaration: a party's
 * identity and contact details and a concept code, then amounts in groups named by an M-number
 * prefix and a Col-number suffix. Because the class is partial, other declarations in the same
 * namespace and assembly can add members. Nullable members can read null, while the non-nullable
 * decimals and ints read 0 until assigned. For those, a reader cannot tell an unset amount from a
 * real zero.
 */
namespace Lansazo.DataAccess
{
    public partial class GetMediosMagneticos_Result_NoRef
    {
        #region Identificacion
        /// <summary>
        /// Being int?, a missing type reads null rather than 0, unlike the non-nullable ids further
        /// down.
        /// </summary>
        public int? IdTipoIdent { get; set; }
        public string Identificacion { get; set; }
        public string DVCliente { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string Nombre1 { get; set; }
        public string Nombre2 { get; set; }
        public string RazonSocial { get; set; }
        /// <summary>
        /// Nothing here derives the two formatted variants from Direccion. Each is set on its own
        /// and can disagree with it.
        /// </summary>
        public string Direccion { get; set; }
        public string DireccionFormato1 { get; set; }
        public string DireccionFormato2 { get; set; }
        public string NomTipoIdent { get; set; }
        public string Telefonos { get; set; }
        public string EMail { get; set; }
        public int? Vigencia { get; set; }
        /// <summary>
        /// TarifaIca and TarifaAplicada are independent members of different types, and no code
        /// here keeps them consistent.
        /// </summary>
        public decimal? TarifaIca { get; set; }
        public string TarifaAplicada { get; set; }
        /// <summary>
        /// NombreCompleto is stored, not computed from the name parts above, so changing Nombre1 or
        /// Apellido1 leaves it unchanged.
        /// </summary>
        public string NombreCompleto { get; set; }
        public string CodCiudad { get; set; }
        public string CodDpto { get; set; }
        public string CodMunicipio { get; set; }
        public int? CodigoPais { get; set; }

        public string CodConcepto { get; set; }
        /// <summary>
        /// IdConcepto is a non-nullable int, so a row where it was never set reads 0. CodConcepto,
        /// a string, reads null in the same case.
        /// </summary>
        public int IdConcepto { get; set; }
        public int? IdCliente { get; set; }
        /// <summary>
        /// EsCuantiaMayor is an int? rather than a bool, so it can hold null or any integer, not
        /// just two states.
        /// </summary>
        public int? EsCuantiaMayor { get; set; }
        #endregion

        #region Variables
        public string ConceptoPagoCuenta { get; set; }
        public decimal ValorTotalDevRebDes { get; set; }
        /// <summary>
        /// Columns 1 to 9 of the M1 group are nullable and columns 10 and 11 are not. C# lifted
        /// arithmetic propagates null, so M1_Col1_PagoDeducible + M1_Col10_ReteFteCREEAplicada is
        /// null whenever Col1 is null, even if Col10 holds 5m.
        /// </summary>
        public decimal? M1_Col1_PagoDeducible { get; set; }
        public decimal? M1_Col2_PagoNoDeducible { get; set; }
        public decimal? M1_Col3_IvaDeducible { get; set; }
        public decimal? M1_Col4_IvaNoDeducible { get; set; }
        public decimal? M1_Col5_ReteFteAplicada { get; set; }
        public decimal? M1_Col6_ReteFteAsumida { get; set; }
        public decimal? M1_Col7_ReteIvaRegComun { get; set; }
        public decimal? M1_Col8_ReteIvaRegSimpC { get; set; }
        public decimal? M1_Col9_ReteFteIvaNoDomic { get; set; }
        /// <summary>
        /// Being plain decimal, this column and the next read 0m when unassigned, where the M1
        /// columns above read null.
        /// </summary>
        public decimal M1_Col10_ReteFteCREEAplicada { get; set; }
        public decimal M1_Col11_ReteFteCREEAsumida { get; set; }

        /// <summary>
        /// Group prefixes are not contiguous: this declaration has no M2, M13, M14, M17 or M20 to
        /// M31 members.
        /// </summary>
        public decimal M3_Col1_ValorPagoAbono { get; set; }
        public decimal M3_Col2_Retencion { get; set; }

        public decimal M4_Col1_ValorAcumPago { get; set; }
        public decimal M4_Col2_ValorDctoTrib { get; set; }

        public decimal M5_Col1_ValorImptoDesc { get; set; }
        public decimal M5_Col2_IvaResDev { get; set; }
        public decimal M5_Col3_IvaMayorVCG { get; set; }

        public decimal M6_Col1_ImptoGenerado { get; set; }
        public decimal M6_Col2_IvaRecup { get; set; }
        public decimal M6_Col3_ImptoConsumo { get; set; }

        public decimal M7_Col1_IngBrutOpPropias { get; set; }
        public decimal M7_Col2_IngBrutConsorcio { get; set; }
        public decimal M7_Col3_IngContMandato { get; set; }

        public decimal M7_Col4_IngExploracion { get; set; }
        public decimal M7_Col5_IngPorFiducia { get; set; }
        public decimal M7_Col6_IngRecPorTerceros { get; set; }
        public decimal M7_Col7_IngTercDevRebDctos { get; set; }

        public decimal M8_Col1_Saldo { get; set; }

        public decimal M9_Col1_Saldo { get; set; }
        public decimal M10_Col1_ValorNominalAccion { get; set; }
        /// <summary>
        /// M10_Col2_PorcParti and M10_Col3_PorcPartiDec are stored separately, and nothing here
        /// keeps one consistent with the other.
        /// </summary>
        public decimal M10_Col2_PorcParti { get; set; }
        public decimal M10_Col3_PorcPartiDec { get; set; }
        public decimal M10_Col4_ValorPrimaAccion { get; set; }

        public decimal M11_Col1_Saldo { get; set; }

        public decimal M12_Col1_Valor { get; set; }

        public decimal M15_Col1_Valor { get; set; }

        public decimal M16_Col1_ValorBruto { get; set; }

        public decimal M18_Col1_ValorBase { get; set; }
        public decimal M18_Col2_Retencion { get; set; }
        public decimal M19_Col1_ValorBase { get; set; }
        public decimal M19_Col2_Retencion { get; set; }

        public decimal M32_Col1_PagoOAbonoCuenta { get; set; }
        public decimal M32_Col2_IVAMayorValorCosto { get; set; }
        public decimal M32_Col3_ReteFtePracticadaRenta { get; set; }
        public decimal M32_Col4_ReteFteAsumidaRenta { get; set; }
        public decimal M32_Col5_ReteFtePracticadaRegComun { get; set; }
        public decimal M32_Col6_ReteFtePracticadaNoDomic { get; set; }

        public decimal M33_Col1_ValorOperacion { get; set; }
        public decimal M33_Col2_ValorIngresoTercero { get; set; }
        public decimal M33_Col3_ValorReteTercero { get; set; }
        /// <summary>
        /// The M33 group mixes amounts with a second party's identity fields. This type id is a
        /// plain int, so it reads 0 when unset, while the identity strings that follow read null.
        /// </summary>
        public int M33_Col4_IdTipoIdentIng { get; set; }
        public string M33_Col5_IdentificacionIng { get; set; }
        public string M33_Col6_Apellido1Ing { get; set; }
        public string M33_Col7_Apellido2Ing { get; set; }
        public string M33_Col8_Nombre1Ing { get; set; }
        public string M33_Col9_Nombre2Ing { get; set; }
        public string M33_Col10_RazonSocialIng { get; set; }

        public decimal M34_Col1_ValorIngresoNoConst { get; set; }

        public decimal M35_Col1_PagosSalarios { get; set; }
        public decimal M35_Col2_PagosEmolEclesiast { get; set; }
        public decimal M35_Col3_PagosBonosEtc { get; set; }
        public decimal M35_Col4_ExcesoAlimentacion41U { get; set; }
        public decimal M35_Col5_PagosHonorarios { get; set; }
        public decimal M35_Col6_PagosServicios { get; set; }
        public decimal M35_Col7_PagosComisiones { get; set; }
        public decimal M35_Col8_PagosPrestSociales { get; set; }
        public decimal M35_Col9_PagosViaticos { get; set; }
        public decimal M35_Col10_PagosGastosRepre { get; set; }
        public decimal M35_Col11_PagosCompensAsoc { get; set; }
        public decimal M35_Col12_ApoyosEducativos { get; set; }
        public decimal M35_Col13_OtrosPagos { get; set; }
        public decimal M35_Col14_CesantiasPagadas { get; set; }
        public decimal M35_Col15_CesantiasConsFondo { get; set; }
        public decimal M35_Col16_CesantiasRegTrad { get; set; }
        public decimal M35_Col17_PensionesJubilacion { get; set; }
        /// <summary>
        /// M35_Col18_TotalIngBrutosRT is a stored value, not a sum computed from columns 1 to 17.
        /// Changing any of those columns does not update it.
        /// </summary>
        public decimal M35_Col18_TotalIngBrutosRT { get; set; }
        public decimal M35_Col19_AporteSaludTrab { get; set; }
        public decimal M35_Col20_AportePensTrab { get; set; }
        public decimal M35_Col21_AporteVolRAIS { get; set; }
        public decimal M35_Col22_AportePensVol { get; set; }
        public decimal M35_Col23_AporteCuentaAFC { get; set; }
        public decimal M35_Col24_AporteCuentaAVC { get; set; }
        public decimal M35_Col25_ReteFteRentaTrabajo { get; set; }
        public decimal M35_Col26_IVA_MayorCosto { get; set; }
        public decimal M35_Col27_ReteIVA { get; set; }
        public decimal M35_Col28_AlimentHasta41UVT { get; set; }
        public decimal M35_Col29_IngresoProm6Meses { get; set; }
        /// <summary>
        /// The dependent and participant type ids are non-nullable ints defaulting to 0, while
        /// their identification strings default to null.
        /// </summary>
        public int M35_Col30_IdTipoIdentDep { get; set; }
        public string M35_Col31_IdentificacionDep { get; set; }
        public string M35_Col32_IdentificacionFid { get; set; }
        public int M35_Col33_IdTipoIdentPartic { get; set; }
        public string M35_Col34_IdentificacionPartic { get; set; }
        #endregion
    }
}
