/*
 * Adds two constructors to the partial GetMediosMagneticos_Result_NoRef: an empty one, and one
 * that copies a GetMediosMagneticos_Result row into the same-named members. The row starts with an
 * identity block (Identificacion, name parts, Direccion forms, Telefonos, EMail, location codes,
 * CodConcepto). It then has columns named by an M<n>_Col<k> prefix, copied group by group in
 * column order. The prefixes carried are M1, M3 to M12, M15, M16, M18, M19 and M32 to M35. No
 * value is computed or validated. A property added to both classes must get its own line, since an
 * omitted one compiles and stays at its default.
 */
namespace Lansazo.DataAccess
{
    public partial class GetMediosMagneticos_Result_NoRef
    {
        /// <summary>
        /// Declaring the copying constructor removes the implicit parameterless one, so this keeps
        /// an empty instance constructible.
        /// </summary>
        public GetMediosMagneticos_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetMediosMagneticos_Result_NoRef(GetMediosMagneticos_Result source)
        {
            // A null source throws NullReferenceException here, before any property is set.
            IdTipoIdent = source.IdTipoIdent;
            Identificacion = source.Identificacion;
            DVCliente = source.DVCliente;
            // Apellido1, Apellido2, Nombre1, Nombre2, RazonSocial and NombreCompleto are all
            // copied as given; NombreCompleto is not rebuilt from the parts, so editing a part on
            // the copy leaves it unchanged.
            Apellido1 = source.Apellido1;
            Apellido2 = source.Apellido2;
            Nombre1 = source.Nombre1;
            Nombre2 = source.Nombre2;
            RazonSocial = source.RazonSocial;
            // Direccion and its two DireccionFormato variants are copied independently; neither
            // format is derived from Direccion here.
            Direccion = source.Direccion;
            DireccionFormato1 = source.DireccionFormato1;
            DireccionFormato2 = source.DireccionFormato2;
            NomTipoIdent = source.NomTipoIdent;
            Telefonos = source.Telefonos;
            EMail = source.EMail;
            Vigencia = source.Vigencia;
            // TarifaIca and TarifaAplicada travel as separate columns, and the copy does not
            // choose between them.
            TarifaIca = source.TarifaIca;
            TarifaAplicada = source.TarifaAplicada;
            NombreCompleto = source.NombreCompleto;
            // CodCiudad, CodDpto, CodMunicipio and CodigoPais are copied as four columns, with no
            // splitting or joining of codes.
            CodCiudad = source.CodCiudad;
            CodDpto = source.CodDpto;
            CodMunicipio = source.CodMunicipio;
            CodigoPais = source.CodigoPais;
            CodConcepto = source.CodConcepto;
            IdConcepto = source.IdConcepto;
            IdCliente = source.IdCliente;
            // EsCuantiaMayor is copied as a value; nothing in this constructor filters rows on it.
            EsCuantiaMayor = source.EsCuantiaMayor;
            ConceptoPagoCuenta = source.ConceptoPagoCuenta;
            ValorTotalDevRebDes = source.ValorTotalDevRebDes;
            // M1 has eleven columns, Col1 to Col11, copied in column order.
            M1_Col1_PagoDeducible = source.M1_Col1_PagoDeducible;
            M1_Col2_PagoNoDeducible = source.M1_Col2_PagoNoDeducible;
            M1_Col3_IvaDeducible = source.M1_Col3_IvaDeducible;
            M1_Col4_IvaNoDeducible = source.M1_Col4_IvaNoDeducible;
            M1_Col5_ReteFteAplicada = source.M1_Col5_ReteFteAplicada;
            M1_Col6_ReteFteAsumida = source.M1_Col6_ReteFteAsumida;
            M1_Col7_ReteIvaRegComun = source.M1_Col7_ReteIvaRegComun;
            M1_Col8_ReteIvaRegSimpC = source.M1_Col8_ReteIvaRegSimpC;
            M1_Col9_ReteFteIvaNoDomic = source.M1_Col9_ReteFteIvaNoDomic;
            M1_Col10_ReteFteCREEAplicada = source.M1_Col10_ReteFteCREEAplicada;
            M1_Col11_ReteFteCREEAsumida = source.M1_Col11_ReteFteCREEAsumida;
            // M3 and M4 have two columns each, and M5 and M6 have three each.
            M3_Col1_ValorPagoAbono = source.M3_Col1_ValorPagoAbono;
            M3_Col2_Retencion = source.M3_Col2_Retencion;
            M4_Col1_ValorAcumPago = source.M4_Col1_ValorAcumPago;
            M4_Col2_ValorDctoTrib = source.M4_Col2_ValorDctoTrib;
            M5_Col1_ValorImptoDesc = source.M5_Col1_ValorImptoDesc;
            M5_Col2_IvaResDev = source.M5_Col2_IvaResDev;
            M5_Col3_IvaMayorVCG = source.M5_Col3_IvaMayorVCG;
            M6_Col1_ImptoGenerado = source.M6_Col1_ImptoGenerado;
            M6_Col2_IvaRecup = source.M6_Col2_IvaRecup;
            M6_Col3_ImptoConsumo = source.M6_Col3_ImptoConsumo;
            // M7 has seven columns, Col1 to Col7.
            M7_Col1_IngBrutOpPropias = source.M7_Col1_IngBrutOpPropias;
            M7_Col2_IngBrutConsorcio = source.M7_Col2_IngBrutConsorcio;
            M7_Col3_IngContMandato = source.M7_Col3_IngContMandato;
            M7_Col4_IngExploracion = source.M7_Col4_IngExploracion;
            M7_Col5_IngPorFiducia = source.M7_Col5_IngPorFiducia;
            M7_Col6_IngRecPorTerceros = source.M7_Col6_IngRecPorTerceros;
            M7_Col7_IngTercDevRebDctos = source.M7_Col7_IngTercDevRebDctos;
            // M8, M9 and M11 each hold a single Saldo column, while M10 in between has four.
            M8_Col1_Saldo = source.M8_Col1_Saldo;
            M9_Col1_Saldo = source.M9_Col1_Saldo;
            M10_Col1_ValorNominalAccion = source.M10_Col1_ValorNominalAccion;
            M10_Col2_PorcParti = source.M10_Col2_PorcParti;
            M10_Col3_PorcPartiDec = source.M10_Col3_PorcPartiDec;
            M10_Col4_ValorPrimaAccion = source.M10_Col4_ValorPrimaAccion;
            M11_Col1_Saldo = source.M11_Col1_Saldo;
            // M12, M15 and M16 carry one column each.
            M12_Col1_Valor = source.M12_Col1_Valor;
            M15_Col1_Valor = source.M15_Col1_Valor;
            M16_Col1_ValorBruto = source.M16_Col1_ValorBruto;
            // M18 and M19 share the same shape: a ValorBase column followed by a Retencion column.
            M18_Col1_ValorBase = source.M18_Col1_ValorBase;
            M18_Col2_Retencion = source.M18_Col2_Retencion;
            M19_Col1_ValorBase = source.M19_Col1_ValorBase;
            M19_Col2_Retencion = source.M19_Col2_Retencion;
            // M32 has six columns, Col1 to Col6.
            M32_Col1_PagoOAbonoCuenta = source.M32_Col1_PagoOAbonoCuenta;
            M32_Col2_IVAMayorValorCosto = source.M32_Col2_IVAMayorValorCosto;
            M32_Col3_ReteFtePracticadaRenta = source.M32_Col3_ReteFtePracticadaRenta;
            M32_Col4_ReteFteAsumidaRenta = source.M32_Col4_ReteFteAsumidaRenta;
            M32_Col5_ReteFtePracticadaRegComun = source.M32_Col5_ReteFtePracticadaRegComun;
            M32_Col6_ReteFtePracticadaNoDomic = source.M32_Col6_ReteFtePracticadaNoDomic;
            // M33 mixes kinds of columns. Col1 to Col3 are Valor columns, and Col4 to Col10 repeat
            // the identity fields of the top block with an Ing suffix; all of them are copied the
            // same way.
            M33_Col1_ValorOperacion = source.M33_Col1_ValorOperacion;
            M33_Col2_ValorIngresoTercero = source.M33_Col2_ValorIngresoTercero;
            M33_Col3_ValorReteTercero = source.M33_Col3_ValorReteTercero;
            M33_Col4_IdTipoIdentIng = source.M33_Col4_IdTipoIdentIng;
            M33_Col5_IdentificacionIng = source.M33_Col5_IdentificacionIng;
            M33_Col6_Apellido1Ing = source.M33_Col6_Apellido1Ing;
            M33_Col7_Apellido2Ing = source.M33_Col7_Apellido2Ing;
            M33_Col8_Nombre1Ing = source.M33_Col8_Nombre1Ing;
            M33_Col9_Nombre2Ing = source.M33_Col9_Nombre2Ing;
            M33_Col10_RazonSocialIng = source.M33_Col10_RazonSocialIng;
            // M34 has a single column.
            M34_Col1_ValorIngresoNoConst = source.M34_Col1_ValorIngresoNoConst;
            // M35 is the largest group, with thirty-four columns from Col1 to Col34, again copied
            // in column order.
            M35_Col1_PagosSalarios = source.M35_Col1_PagosSalarios;
            M35_Col2_PagosEmolEclesiast = source.M35_Col2_PagosEmolEclesiast;
            M35_Col3_PagosBonosEtc = source.M35_Col3_PagosBonosEtc;
            M35_Col4_ExcesoAlimentacion41U = source.M35_Col4_ExcesoAlimentacion41U;
            M35_Col5_PagosHonorarios = source.M35_Col5_PagosHonorarios;
            M35_Col6_PagosServicios = source.M35_Col6_PagosServicios;
            M35_Col7_PagosComisiones = source.M35_Col7_PagosComisiones;
            M35_Col8_PagosPrestSociales = source.M35_Col8_PagosPrestSociales;
            M35_Col9_PagosViaticos = source.M35_Col9_PagosViaticos;
            M35_Col10_PagosGastosRepre = source.M35_Col10_PagosGastosRepre;
            M35_Col11_PagosCompensAsoc = source.M35_Col11_PagosCompensAsoc;
            M35_Col12_ApoyosEducativos = source.M35_Col12_ApoyosEducativos;
            M35_Col13_OtrosPagos = source.M35_Col13_OtrosPagos;
            M35_Col14_CesantiasPagadas = source.M35_Col14_CesantiasPagadas;
            M35_Col15_CesantiasConsFondo = source.M35_Col15_CesantiasConsFondo;
            M35_Col16_CesantiasRegTrad = source.M35_Col16_CesantiasRegTrad;
            M35_Col17_PensionesJubilacion = source.M35_Col17_PensionesJubilacion;
            M35_Col18_TotalIngBrutosRT = source.M35_Col18_TotalIngBrutosRT;
            M35_Col19_AporteSaludTrab = source.M35_Col19_AporteSaludTrab;
            M35_Col20_AportePensTrab = source.M35_Col20_AportePensTrab;
            M35_Col21_AporteVolRAIS = source.M35_Col21_AporteVolRAIS;
            M35_Col22_AportePensVol = source.M35_Col22_AportePensVol;
            M35_Col23_AporteCuentaAFC = source.M35_Col23_AporteCuentaAFC;
            M35_Col24_AporteCuentaAVC = source.M35_Col24_AporteCuentaAVC;
            M35_Col25_ReteFteRentaTrabajo = source.M35_Col25_ReteFteRentaTrabajo;
            M35_Col26_IVA_MayorCosto = source.M35_Col26_IVA_MayorCosto;
            M35_Col27_ReteIVA = source.M35_Col27_ReteIVA;
            M35_Col28_AlimentHasta41UVT = source.M35_Col28_AlimentHasta41UVT;
            M35_Col29_IngresoProm6Meses = source.M35_Col29_IngresoProm6Meses;
            // Col30 to Col34 of M35 hold identification columns with Dep, Fid and Partic suffixes
            // rather than Pagos or Aporte values.
            M35_Col30_IdTipoIdentDep = source.M35_Col30_IdTipoIdentDep;
            M35_Col31_IdentificacionDep = source.M35_Col31_IdentificacionDep;
            M35_Col32_IdentificacionFid = source.M35_Col32_IdentificacionFid;
            M35_Col33_IdTipoIdentPartic = source.M35_Col33_IdTipoIdentPartic;
            M35_Col34_IdentificacionPartic = source.M35_Col34_IdentificacionPartic;
        }
    }
}
