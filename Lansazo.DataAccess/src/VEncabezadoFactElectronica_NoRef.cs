/*
 * Holds one header record as a flat set of auto-implemented properties with public getters and
 * setters, and no behavior of its own. It declares no constructor, method or validation, so each
 * value is simply whatever a caller last assigned. Strings and nullable members start as null,
 * while the non-nullable int, short, decimal and bool members start at 0 or false. Nothing links
 * one property to another, so totals, date ranges and identifiers that should agree must be kept
 * consistent by whatever code fills the object.
 */
namespace Lansazo.DataAccess
{
    using System;

    /// <summary>
    /// Every member is an independent auto-property with no backing logic, so an instance can be
    /// built with an object initializer in any order and left partly filled without error.
    /// </summary>
    public class VEncabezadoFactElectronica_NoRef
    {
        /// <summary>
        /// Being a non-nullable int, a new instance reports 0 here until assigned, so an unset
        /// header cannot be told apart from one whose value really is 0.
        /// </summary>
        public int IdEncab
        {
            get;
            set;
        }

        public string NumDocumento
        {
            get;
            set;
        }

        /// <summary>
        /// The date and the time of emission are kept in two unrelated properties: a nullable
        /// DateTime and a plain string that is never parsed or combined with it here.
        /// </summary>
        public DateTime? FechaEmision
        {
            get;
            set;
        }

        public string HoraEmision
        {
            get;
            set;
        }

        public int? FeIdDocumentoDian
        {
            get;
            set;
        }

        public int? FeIdDocumentoBusqueda
        {
            get;
            set;
        }

        public string AbrevDivisaFactura
        {
            get;
            set;
        }

        public string Prefijo
        {
            get;
            set;
        }

        public string IdPrefijo
        {
            get;
            set;
        }

        /// <summary>
        /// Both this and Vence are nullable and unchecked, so Vence may be null, equal to Fecha or
        /// earlier than it.
        /// </summary>
        public DateTime? Fecha
        {
            get;
            set;
        }

        public DateTime? Vence
        {
            get;
            set;
        }

        public string FeTokenDian
        {
            get;
            set;
        }

        /// <summary>
        /// A bool with no nullable form, so an instance that was never assigned reads as false
        /// rather than unknown.
        /// </summary>
        public bool EsFeSincronizada
        {
            get;
            set;
        }

        public string FeCUFE
        {
            get;
            set;
        }

        public string FeCufeND
        {
            get;
            set;
        }

        public string FePrefijoND
        {
            get;
            set;
        }

        public string FeNumDocND
        {
            get;
            set;
        }

        public DateTime? FeFechaEmisionND
        {
            get;
            set;
        }

        public int? FeTipoOpe
        {
            get;
            set;
        }

        public int? FeIdProveedor
        {
            get;
            set;
        }

        public string FeTokenPassword
        {
            get;
            set;
        }

        public int? EmprTipoPersona
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike EmprTipoPersona above, which is int?, this is a plain int: a missing value shows
        /// up as 0 here but as null there, and code reading both must handle each case.
        /// </summary>
        public int EmprTipoIdentificacion
        {
            get;
            set;
        }

        public string EmprNumIdentificacion
        {
            get;
            set;
        }

        public string EmprNombre1
        {
            get;
            set;
        }

        public string EmprDepartamento
        {
            get;
            set;
        }

        public string EmprSubdivisionCiudad
        {
            get;
            set;
        }

        public string EmprCiudad
        {
            get;
            set;
        }

        public string EmprDireccion
        {
            get;
            set;
        }

        public string EmprCodPais
        {
            get;
            set;
        }

        public int? EmprRegimen
        {
            get;
            set;
        }

        public string EmpreCorreoElect
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string rather than a number, so any leading zeros or other characters are kept
        /// exactly as assigned.
        /// </summary>
        public string DVEmpr
        {
            get;
            set;
        }

        public string EmprCodMuni
        {
            get;
            set;
        }

        public string EmprCodPos
        {
            get;
            set;
        }

        public string EmprNomPais
        {
            get;
            set;
        }

        public int? EmprTipoReg
        {
            get;
            set;
        }

        public string EmprNotaDir
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable like IdEncab, so an unassigned value reads as 0.
        /// </summary>
        public int EmprIdTercero
        {
            get;
            set;
        }

        public int? EmprDptoCod
        {
            get;
            set;
        }

        public string EmprTel
        {
            get;
            set;
        }

        public string EmprCel
        {
            get;
            set;
        }

        public int? CliTipoPersona
        {
            get;
            set;
        }

        /// <summary>
        /// Mirrors EmprTipoIdentificacion: a non-nullable int beside the nullable CliTipoPersona,
        /// so an unset value is 0, not null.
        /// </summary>
        public int CliTipoIdentificacion
        {
            get;
            set;
        }

        public string CliNumIdentificacion
        {
            get;
            set;
        }

        public string CliDepartamento
        {
            get;
            set;
        }

        public string CliSubdivisionCiudad
        {
            get;
            set;
        }

        public string CliCiudad
        {
            get;
            set;
        }

        public string CliDireccion
        {
            get;
            set;
        }

        public string CliCodPais
        {
            get;
            set;
        }

        public int? CliRegimen
        {
            get;
            set;
        }

        public string CliNombreComercial
        {
            get;
            set;
        }

        public string Nombre1
        {
            get;
            set;
        }

        public string CliApellidos
        {
            get;
            set;
        }

        public string Nombre2
        {
            get;
            set;
        }

        public string CliEmail
        {
            get;
            set;
        }

        public string DVCliente
        {
            get;
            set;
        }

        public string CliCodMuni
        {
            get;
            set;
        }

        public string CliCodPos
        {
            get;
            set;
        }

        public int? CLiCodDpto
        {
            get;
            set;
        }

        public string CliNomPais
        {
            get;
            set;
        }

        public int? CliTipoReg
        {
            get;
            set;
        }

        public string CliNotaDir
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so an instance never given a client identifier reports 0 here.
        /// </summary>
        public int IdCliente1
        {
            get;
            set;
        }

        public string CliTel
        {
            get;
            set;
        }

        public string CliCel
        {
            get;
            set;
        }

        public string NombreVend
        {
            get;
            set;
        }

        /// <summary>
        /// The Sum amounts are decimal?, so null (no value supplied) stays distinct from an
        /// explicit 0m. Code that adds them together has to decide how to treat null, because in C#
        /// null plus 5m gives null.
        /// </summary>
        public decimal? SumIva
        {
            get;
            set;
        }

        public decimal? SumImpuestoalConsumo
        {
            get;
            set;
        }

        public decimal? SumReteIva
        {
            get;
            set;
        }

        public decimal? SumReteIca
        {
            get;
            set;
        }

        public decimal? SumReteFuente
        {
            get;
            set;
        }

        public decimal? SumReteFuenteCree
        {
            get;
            set;
        }

        public decimal? SumAutoReteCreeC
        {
            get;
            set;
        }

        public decimal? SumAutoReteCreeD
        {
            get;
            set;
        }

        public string Nota
        {
            get;
            set;
        }

        public int? IdMoneda
        {
            get;
            set;
        }

        public string FeOrdenComp
        {
            get;
            set;
        }

        public string FeDocDesp
        {
            get;
            set;
        }

        public int? IdFormaPago
        {
            get;
            set;
        }

        public string NomFormaPago
        {
            get;
            set;
        }

        /// <summary>
        /// None of the subtotal, discount, tax and total properties is derived from the others. For
        /// example, SubTotal = 100 with ValorDcto = 10 does not set TotDoc, which stays null until
        /// assigned.
        /// </summary>
        public decimal? SubTotal
        {
            get;
            set;
        }

        public decimal? SubTotalSinDcto
        {
            get;
            set;
        }

        public decimal? SubTotalSinDctoExt
        {
            get;
            set;
        }

        public decimal? ValorDcto
        {
            get;
            set;
        }

        public decimal? ValorDctoExt
        {
            get;
            set;
        }

        /// <summary>
        /// No range is enforced on this or factorDctoExt; any decimal, negative or above 1
        /// included, is accepted.
        /// </summary>
        public decimal? factorDcto
        {
            get;
            set;
        }

        public decimal? factorDctoExt
        {
            get;
            set;
        }

        public decimal? SubIVA
        {
            get;
            set;
        }

        public decimal? TotDoc
        {
            get;
            set;
        }

        public decimal? SubTotExento
        {
            get;
            set;
        }

        public decimal? SubTotGravado
        {
            get;
            set;
        }

        public decimal? Debito
        {
            get;
            set;
        }

        public int? IdResolFact
        {
            get;
            set;
        }

        public string NumeroResolFact
        {
            get;
            set;
        }

        /// <summary>
        /// The start and end numbers are independent int? values, so nothing stops the start from
        /// being larger than the end or either one from being null.
        /// </summary>
        public int? EmpResolNumeroInicial
        {
            get;
            set;
        }

        public int? EmpResolNumeroFinal
        {
            get;
            set;
        }

        public string PrefijoFE
        {
            get;
            set;
        }

        /// <summary>
        /// As with Fecha and Vence, this date and EmpResolFechaVence carry no ordering rule between
        /// them.
        /// </summary>
        public DateTime? EmpResolFechaIni
        {
            get;
            set;
        }

        public DateTime? EmpResolFechaVence
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool that defaults to false, so an instance that was never set reads the same as
        /// one explicitly set to false.
        /// </summary>
        public bool EsEnvioProduccionFe
        {
            get;
            set;
        }

        /// <summary>
        /// EmprFeVersion is short? and may be null, while DocFeVersion below is a non-nullable
        /// short that defaults to 0, so the two can differ even when neither was assigned.
        /// </summary>
        public short? EmprFeVersion
        {
            get;
            set;
        }

        public short DocFeVersion
        {
            get;
            set;
        }

        public string CodMedPago
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable int; it reads as 0 until assigned.
        /// </summary>
        public int IdDocumento
        {
            get;
            set;
        }

        /// <summary>
        /// The only non-nullable decimal here, so an unassigned rate reads as 0m, unlike the
        /// nullable amounts above.
        /// </summary>
        public decimal ValorTRM
        {
            get;
            set;
        }

        public int? CodTipoIngreso
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to false like the other bool properties.
        /// </summary>
        public bool FeEnvioAnticipo
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable int that defaults to 0.
        /// </summary>
        public int IdEmpresa
        {
            get;
            set;
        }

        public int? FeIdEstadoDian
        {
            get;
            set;
        }

        public string SeTokenDian
        {
            get;
            set;
        }

        public int? IdSucursal
        {
            get;
            set;
        }

        public string CodSucursal
        {
            get;
            set;
        }

        public string NomSucursal
        {
            get;
            set;
        }

        public int? IdDocReferido
        {
            get;
            set;
        }

        public string NomDocReferido
        {
            get;
            set;
        }

        public int? FeIdConcepto
        {
            get;
            set;
        }

        /// <summary>
        /// The start and end dates of this pair are nullable and have no ordering rule between
        /// them.
        /// </summary>
        public DateTime? FeNotasFechaIni
        {
            get;
            set;
        }

        public DateTime? FeNotasFechaFin
        {
            get;
            set;
        }

        public int? IdMedPago
        {
            get;
            set;
        }

        /// <summary>
        /// These five strings are independent and all start as null; setting one does not fill or
        /// check the others.
        /// </summary>
        public string NomCaja
        {
            get;
            set;
        }

        public string PlacaCaja
        {
            get;
            set;
        }

        public string UbicacionCaja
        {
            get;
            set;
        }

        public string TipoCaja
        {
            get;
            set;
        }

        public string CodigoVentaCaja
        {
            get;
            set;
        }
    }
}
