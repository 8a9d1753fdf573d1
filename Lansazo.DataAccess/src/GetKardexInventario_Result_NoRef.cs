/*
 * Holds one row of inventory movement data as a record of public get/set properties with no logic
 * of its own. Callers fill an instance and read it back. It sets no rules on order, ranges or
 * shared state.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    public partial class GetKardexInventario_Result_NoRef
    {
        /// <summary>
        /// Nullable decimals can hold null as well as zero, so a reader must keep the two apart:
        /// reading .Value on a null field throws InvalidOperationException, while
        /// GetValueOrDefault() gives 0.
        /// </summary>
        public Nullable<decimal> CantMaxima { get; set; }
        public Nullable<decimal> CantMinima { get; set; }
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
        public string Abreviatura { get; set; }
        public string NomUnidadMov { get; set; }
        public string NomCompleto { get; set; }
        public string EmpresaNombre { get; set; }
        public string EmpresaCodigo { get; set; }
        public Nullable<int> IdTipoUnidad { get; set; }
        public Nullable<decimal> FactorEscala { get; set; }
        /// <summary>
        /// SenSaldo and the other plain int fields cannot be null; an instance that never sets them
        /// reads 0, so a missing value looks the same as a real zero.
        /// </summary>
        public int SenSaldo { get; set; }
        public int IdInventario { get; set; }
        public string NumSerial { get; set; }
        /// <summary>
        /// IdTipoReg is a string, unlike most Id fields here, which are int or int?, so it is
        /// compared as text.
        /// </summary>
        public string IdTipoReg { get; set; }
        public Nullable<int> IdBodega { get; set; }
        public Nullable<int> IdLote { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public int IdEncabMov { get; set; }
        public int IdEncab { get; set; }
        public int IdDocumento { get; set; }
        public string CodDocumento { get; set; }
        public int NumDocumento { get; set; }
        /// <summary>
        /// IdPrefijo is likewise a string rather than a number.
        /// </summary>
        public string IdPrefijo { get; set; }
        public Nullable<decimal> CantConFactor { get; set; }
        public Nullable<decimal> CantConFactorMov { get; set; }
        public Nullable<decimal> Cant1ConFactorMov { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<int> IdUnidadMov { get; set; }
        public Nullable<int> IdCliente { get; set; }
        /// <summary>
        /// FactorInventario is int? while FactorEscala is decimal?; multiplying them lifts to
        /// decimal?, and a null in either gives null (for example, 2 * null is null, not 0).
        /// </summary>
        public Nullable<int> FactorInventario { get; set; }
        public Nullable<int> IdEmpresa { get; set; }
        public Nullable<decimal> CostoProm { get; set; }
        public Nullable<decimal> ValorTRM { get; set; }
        public Nullable<decimal> CostoPromExt { get; set; }
        public Nullable<int> IdCliente1_IdDir { get; set; }
        /// <summary>
        /// ValorPuntos is a non-nullable decimal, so it defaults to 0m, unlike the nullable
        /// quantity and cost fields around it.
        /// </summary>
        public decimal ValorPuntos { get; set; }
        public Nullable<decimal> CantEntrada { get; set; }
        public Nullable<decimal> CantSalida { get; set; }
        public Nullable<decimal> CantEntradaUni1 { get; set; }
        public Nullable<decimal> CantSalidaUni1 { get; set; }
        public Nullable<decimal> CantSaldo { get; set; }
        public Nullable<decimal> CantSaldo1 { get; set; }
        public Nullable<decimal> CostoTotal { get; set; }
        public Nullable<decimal> CostoSum { get; set; }
        public string Automotor { get; set; }
        public string NomTalla { get; set; }
        public string AgrupTalla1 { get; set; }
        public string AgrupTalla2 { get; set; }
        public string AgrupTalla3 { get; set; }
        public string Direccion { get; set; }
        public string Identificacion { get; set; }
        public string CodigoInterno { get; set; }
        public string NomCiudad { get; set; }
    }
}
