/*
 * Copies a VProduccion row into a VProduccion_NoRef one member at a time, with no checks or
 * conversions. Each value is taken as the source holds it: totals, subtotals and delta figures are
 * not recomputed from quantity or price here. A member added to VProduccion is not carried over
 * until an assignment is added here, and the compiler does not flag the omission.
 */
namespace Lansazo.DataAccess
{
    public partial class VProduccion_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VProduccion_NoRef(VProduccion source)
        {
            // Reading the first member dereferences source, so a null source throws
            // NullReferenceException before any member is set.
            IdEncabMov = source.IdEncabMov;
            IdEncab = source.IdEncab;
            IdInventario = source.IdInventario;
            IdBodega = source.IdBodega;
            IdLote = source.IdLote;
            Cantidad = source.Cantidad;
            IdUnidad = source.IdUnidad;
            ValorUnitario = source.ValorUnitario;
            IVAporc = source.IVAporc;
            NotaMov = source.NotaMov;
            NomInventario = source.NomInventario;
            CodInventario = source.CodInventario;
            NomBodega = source.NomBodega;
            NomLote = source.NomLote;
            NombresClienteMov = source.NombresClienteMov;
            NombresEmpleadoMov = source.NombresEmpleadoMov;
            NomCentroCostoMov = source.NomCentroCostoMov;
            // Dates such as VenceMov, VenceLote and PeriodoIni are copied as values, with no check
            // that a start member precedes its end member.
            VenceMov = source.VenceMov;
            TotalMov = source.TotalMov;
            ValorImptoConsumo = source.ValorImptoConsumo;
            FactorCantidad = source.FactorCantidad;
            Dcto = source.Dcto;
            IdCentroCostoMov = source.IdCentroCostoMov;
            CodLote = source.CodLote;
            NumSerial = source.NumSerial;
            // IdEncabMov, IdEncabMov2 and IdEncabMov3 are separate members copied separately; none
            // is derived from another here.
            IdEncabMov2 = source.IdEncabMov2;
            EsVisible = source.EsVisible;
            TotalMovExt = source.TotalMovExt;
            ValorUnitarioExt = source.ValorUnitarioExt;
            Abreviatura = source.Abreviatura;
            NomUnidad = source.NomUnidad;
            VenceLote = source.VenceLote;
            IdClasifImpto = source.IdClasifImpto;
            FactorMovim = source.FactorMovim;
            IdCliente = source.IdCliente;
            IdInmueble = source.IdInmueble;
            PeriodoIni = source.PeriodoIni;
            CostoPromCosto = source.CostoPromCosto;
            CostoPromCant = source.CostoPromCant;
            CostoPromValor = source.CostoPromValor;
            FinanNumCuotas = source.FinanNumCuotas;
            FinanInteres = source.FinanInteres;
            FinanAporte = source.FinanAporte;
            PeriodoFin = source.PeriodoFin;
            FechaIniActividad = source.FechaIniActividad;
            FechaFinActividad = source.FechaFinActividad;
            IdEmpleado = source.IdEmpleado;
            // SubTotalSinDcto, ValorDcto, ValorIva and the other amounts below are copied, not
            // calculated, so any mismatch between them in the source passes through unchanged.
            SubTotalSinDcto = source.SubTotalSinDcto;
            ValorDcto = source.ValorDcto;
            ValorIva = source.ValorIva;
            ValorImptoConsumoMov = source.ValorImptoConsumoMov;
            TipoImptoConsumo = source.TipoImptoConsumo;
            TotalMovCal = source.TotalMovCal;
            SubTotalMov = source.SubTotalMov;
            ValorUnitarioConDcto = source.ValorUnitarioConDcto;
            TotalMovMasIva = source.TotalMovMasIva;
            ValorUnitConIva = source.ValorUnitConIva;
            IdEncabMov3 = source.IdEncabMov3;
            CodigoBarras = source.CodigoBarras;
            NomAgrup1 = source.NomAgrup1;
            NomAgrup2 = source.NomAgrup2;
            ValorComi = source.ValorComi;
            EsRevisado = source.EsRevisado;
            CantidadIni = source.CantidadIni;
            CantidadFin = source.CantidadFin;
            CantidadDcto = source.CantidadDcto;
            NotaDcto = source.NotaDcto;
            // IdUnidad1, NomUnidad1 and Cantidad1 are copied apart from IdUnidad, NomUnidad and
            // Cantidad, so the copy keeps both sets exactly as they stand in the source.
            IdUnidad1 = source.IdUnidad1;
            NomUnidad1 = source.NomUnidad1;
            Cantidad1 = source.Cantidad1;
            TipoInv = source.TipoInv;
            EsExcluir = source.EsExcluir;
            ValorUnitarioUnidad = source.ValorUnitarioUnidad;
            ProdNomAgrup1 = source.ProdNomAgrup1;
            ProdNomAgrup2 = source.ProdNomAgrup2;
            MovBase = source.MovBase;
            CantidadReal = source.CantidadReal;
            SubTotalMovReal = source.SubTotalMovReal;
            DeltaCantidad = source.DeltaCantidad;
            DeltaSubTotal = source.DeltaSubTotal;
        }
    }
}
