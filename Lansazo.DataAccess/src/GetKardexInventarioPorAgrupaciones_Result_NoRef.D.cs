/*
 * Holds one row of inventory-movement data as plain auto-implemented properties, with no logic,
 * validation or computed values. Most numeric and date fields are nullable, so an absent value
 * stays null instead of turning into zero.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class GetKardexInventarioPorAgrupaciones_Result_NoRef
    {
        public decimal? CantMaxima { get; set; }

        public decimal? CantMinima { get; set; }

        /// <summary>
        /// Like every string property here, this is null until assigned; it is never defaulted to
        /// an empty string.
        /// </summary>
        public string CodInventario { get; set; }

        public string NomInventario { get; set; }

        public string NomInvCompleto { get; set; }

        public string NomBodega { get; set; }

        public string CodLote { get; set; }

        public string NomLote { get; set; }

        public string CodigoAgrup1 { get; set; }

        public string NomAgrup1 { get; set; }

        public string CodigoAgrup2 { get; set; }

        public string NomAgrup2 { get; set; }

        public string NomUnidadInv { get; set; }

        public string NomUnidadMov { get; set; }

        public string NomCompleto { get; set; }

        public string EmpresaNombre { get; set; }

        public string EmpresaCodigo { get; set; }

        public int? IdTipoUnidad { get; set; }

        public decimal? FactorEscala { get; set; }

        /// <summary>
        /// Non-nullable, like IdInventario, IdEncabMov, IdEncab, IdDocumento and NumDocumento, so
        /// it reads 0 when never set and a real 0 cannot be told apart from a missing one.
        /// </summary>
        public int SenSaldo { get; set; }

        public int IdInventario { get; set; }

        public string NumSerial { get; set; }

        public string IdTipoReg { get; set; }

        public int? IdBodega { get; set; }

        public int? IdLote { get; set; }

        /// <summary>
        /// Nullable, so an unset date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Fecha { get; set; }

        public int IdEncabMov { get; set; }

        public int IdEncab { get; set; }

        public int IdDocumento { get; set; }

        public string CodDocumento { get; set; }

        public int NumDocumento { get; set; }

        public string IdPrefijo { get; set; }

        public decimal? CantConFactor { get; set; }

        public decimal? CantConFactorMov { get; set; }

        public decimal? Cant1ConFactorMov { get; set; }

        public decimal? Cantidad { get; set; }

        public int? IdUnidadMov { get; set; }

        public int? IdCliente { get; set; }

        /// <summary>
        /// Unlike FactorEscala, this is an int?, so arithmetic mixing the two lifts to decimal? and
        /// gives null if either operand is null.
        /// </summary>
        public int? FactorInventario { get; set; }

        public int? IdEmpresa { get; set; }

        public decimal? CostoProm { get; set; }

        public decimal? ValorTRM { get; set; }

        public decimal? CostoPromExt { get; set; }

        public decimal? CantEntrada { get; set; }

        public decimal? CantSalida { get; set; }

        public decimal? CantEntradaUni1 { get; set; }

        public decimal? CantSalidaUni1 { get; set; }

        /// <summary>
        /// The class does not derive this from CantEntrada and CantSalida; any balance relationship
        /// must be kept by whatever fills the object.
        /// </summary>
        public decimal? CantSaldo { get; set; }

        public decimal? CantSaldo1 { get; set; }

        public decimal? CostoTotal { get; set; }

        public decimal? CostoSum { get; set; }

        public string Automotor { get; set; }

        public string NomTalla { get; set; }

        public string AgrupTalla1 { get; set; }

        public string AgrupTalla2 { get; set; }

        public string AgrupTalla3 { get; set; }

        public string NomAgrupacion1 { get; set; }

        public string NomAgrupacion2 { get; set; }

        public string NomAgrupacion3 { get; set; }

        public string NomAgrupacion4 { get; set; }

        public string NomAgrupacion5 { get; set; }

        /// <summary>
        /// The last of six parallel grouping-name slots, each an independent nullable string.
        /// </summary>
        public string NomAgrupacion6 { get; set; }
    }
}
