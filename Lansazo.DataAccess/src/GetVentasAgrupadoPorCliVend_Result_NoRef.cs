/*
 * Holds one flat record of sales-related values (client, document, item, totals, grouping, address
 * and vehicle data) as a mutable object with no behaviour of its own. Each public property reads
 * and writes exactly one private field, with no validation, conversion, caching or side effect, so
 * a value assigned is returned unchanged. No property is derived from another here, and there is
 * no required order of calls. A new instance starts with every string and nullable value null and
 * the three plain numeric members at zero.
 */
namespace Lansazo.DataAccess
{
    #pragma warning disable 1591

    /// <summary>
    /// The class declares no constructor, so only the implicit public parameterless one exists.
    /// Callers build instances by setting properties one by one, and any property left unset keeps
    /// its default.
    /// </summary>
    public class GetVentasAgrupadoPorCliVend_Result_NoRef
    {
        /// <summary>
        /// The string fields default to null, not to an empty string. A consumer that reads a name
        /// or code never assigned gets null and must handle it before calling string methods on it.
        /// </summary>
        private string Cli1IdentificacionField;
        
        private string Cli2IdentificacionField;
        
        private string Cli1NombresField;
        
        private string Cli1ApellidosField;
        
        /// <summary>
        /// Nothing in this class builds this complete-name field from the separate first-name and
        /// last-name fields. All three are stored independently, so they agree only if whoever
        /// fills the object makes them agree.
        /// </summary>
        private string Cli1NomCompletoField;
        
        private string Cli2NombresField;
        
        private string Cli2ApellidosField;
        
        private string Cli2NomCompletoField;
        
        private string CliVend2NomCompletoField;
        
        private string CodDocumentoField;
        
        /// <summary>
        /// A plain int, not nullable, so an unset document number reads as 0 and cannot be told
        /// apart from a real 0. The nullable members, by contrast, can show that no value was
        /// supplied.
        /// </summary>
        private int NumDocumentoField;
        
        private string IdPrefijoField;
        
        private string DescripDocField;
        
        /// <summary>
        /// Nullable DateTime: null means no date was set. When a value is present it is kept
        /// exactly as assigned, including its DateTimeKind, because the setter does no conversion.
        /// </summary>
        private System.Nullable<System.DateTime> FechaField;
        
        private string CodInventarioField;
        
        private string NomInventarioField;
        
        private string NomInvCompletoField;
        
        /// <summary>
        /// The monetary and quantity fields are nullable decimals, so null and 0 are distinct
        /// states. C# lifted operators give null when any operand is null: with TotIva = 19 and
        /// TotSubTotal = null, TotIva + TotSubTotal is null, not 19.
        /// </summary>
        private System.Nullable<decimal> TotDctoField;
        
        private System.Nullable<decimal> TotDctoExtField;
        
        private System.Nullable<decimal> TotalImptoConsumoField;
        
        private System.Nullable<decimal> TotalImptoConsumoExtField;
        
        private System.Nullable<decimal> TotIvaField;
        
        private System.Nullable<decimal> TotIvaExtField;
        
        private System.Nullable<decimal> TotSubTotSinDctoField;
        
        private System.Nullable<decimal> TotSubTotSinDctoExtField;
        
        private System.Nullable<decimal> TotSubTotalField;
        
        private System.Nullable<decimal> TotSubTotalExtField;
        
        private System.Nullable<decimal> TotSubTotalConIvaField;
        
        private System.Nullable<decimal> TotSubTotalConIvaExtField;
        
        /// <summary>
        /// This quantity is stored as given. The class does not multiply anything by
        /// FactorInventario or compare it with CantidadTotal, so any consistency between them comes
        /// from the code that fills the object.
        /// </summary>
        private System.Nullable<decimal> TotCantConFactorField;
        
        private System.Nullable<decimal> TotValorUnitarioField;
        
        private System.Nullable<decimal> TotValorUnitarioExtField;
        
        private System.Nullable<decimal> TotDimensionesField;
        
        private System.Nullable<decimal> TotPesoField;
        
        private string CodigoAgrup1Field;
        
        private string NomAgrup1Field;
        
        private string CodigoAgrup2Field;
        
        private string NomAgrup2Field;
        
        private string NomCentroCostoField;
        
        private string NomCiudadCliField;
        
        private System.Nullable<decimal> CostoPromField;
        
        private System.Nullable<decimal> CostoPromExtField;
        
        private System.Nullable<decimal> CantidadTotalField;
        
        private string CodigoInternoCliField;
        
        private string CodigoInternoVendField;
        
        /// <summary>
        /// A nullable int, so a missing code is null rather than 0. The member name is used as
        /// written by any code that binds to it by name.
        /// </summary>
        private System.Nullable<int> CodigoCiudadirField;
        
        private System.Nullable<int> CodigoAgrupCliField;
        
        private string NomAgrupCliField;
        
        private string DireccionPrincipalField;
        
        private string CiudadDirField;
        
        /// <summary>
        /// Plain int fields default to 0 and accept any value in the int range. The class applies
        /// no range or membership check to TipoVenta.
        /// </summary>
        private int TipoVentaField;
        
        /// <summary>
        /// A short holds only -32768 to 32767. Assigning from an int needs an explicit cast, which
        /// in an unchecked context wraps silently: (short)40000 becomes -25536.
        /// </summary>
        private short FactorInventarioField;
        
        private string CodigoBarrasField;
        
        private string DirCompletaField;
        
        private string NomZona1Field;
        
        private string AutomotorField;
        
        private string PlacaAutomotorField;
        
        private string CliAutoIdentificacionField;
        
        private string CliAutoNomCompletoField;
        
        private string TercerosField;
        
        private string CliEmpIdentificacionField;
        
        private string CliEmpNombresField;
        
        private string CliEmpApellidosField;
        
        private string CliEmpNomCompletoField;
        
        private string NumOrdenServicioField;

        /// <summary>
        /// Unlike the other accessors, this getter and setter use the this. prefix. That changes
        /// nothing at run time; the property behaves exactly like the rest.
        /// </summary>
        public string Cli2Identificacion
        {
            get
            {
                return this.Cli2IdentificacionField;
            }
            set
            {
                this.Cli2IdentificacionField = value;
            }
        }
        
        /// <summary>
        /// The order in which properties are declared does not follow the order of the fields. Each
        /// property pairs with its field by name only, so adding a member means adding both a field
        /// and a matching property.
        /// </summary>
        public string Cli1Identificacion
        {
            get
            {
                return Cli1IdentificacionField;
            }
            set
            {
                Cli1IdentificacionField = value;
            }
        }
        
        public string Cli1Nombres
        {
            get
            {
                return Cli1NombresField;
            }
            set
            {
                Cli1NombresField = value;
            }
        }
        
        public string Cli1Apellidos
        {
            get
            {
                return Cli1ApellidosField;
            }
            set
            {
                Cli1ApellidosField = value;
            }
        }
        
        public string Cli1NomCompleto
        {
            get
            {
                return Cli1NomCompletoField;
            }
            set
            {
                Cli1NomCompletoField = value;
            }
        }
        
        public string Cli2Nombres
        {
            get
            {
                return Cli2NombresField;
            }
            set
            {
                Cli2NombresField = value;
            }
        }
        
        public string Cli2Apellidos
        {
            get
            {
                return Cli2ApellidosField;
            }
            set
            {
                Cli2ApellidosField = value;
            }
        }
        
        public string Cli2NomCompleto
        {
            get
            {
                return Cli2NomCompletoField;
            }
            set
            {
                Cli2NomCompletoField = value;
            }
        }
        
        /// <summary>
        /// Only a complete-name value is stored under this prefix. No separate first-name,
        /// last-name or identification members exist for it in this class.
        /// </summary>
        public string CliVend2NomCompleto
        {
            get
            {
                return CliVend2NomCompletoField;
            }
            set
            {
                CliVend2NomCompletoField = value;
            }
        }        
        
        public string CodInventario
        {
            get
            {
                return CodInventarioField;
            }
            set
            {
                CodInventarioField = value;
            }
        }
        
        public string NomInventario
        {
            get
            {
                return NomInventarioField;
            }
            set
            {
                NomInventarioField = value;
            }
        }
        
        public string NomInvCompleto
        {
            get
            {
                return NomInvCompletoField;
            }
            set
            {
                NomInvCompletoField = value;
            }
        }        
        
        /// <summary>
        /// Reading .Value on any of these nullable totals when it is null throws
        /// InvalidOperationException. GetValueOrDefault() returns 0 in that case, and the ??
        /// operator lets callers pick another fallback.
        /// </summary>
        public System.Nullable<decimal> TotDcto
        {
            get
            {
                return TotDctoField;
            }
            set
            {
                TotDctoField = value;
            }
        }
        
        /// <summary>
        /// Each total that ends in Ext sits next to a total of the same name without the suffix.
        /// The class does not compute one from the other or check that they relate, so both are
        /// stored exactly as assigned.
        /// </summary>
        public System.Nullable<decimal> TotDctoExt
        {
            get
            {
                return TotDctoExtField;
            }
            set
            {
                TotDctoExtField = value;
            }
        }
        
        public System.Nullable<decimal> TotalImptoConsumo
        {
            get
            {
                return TotalImptoConsumoField;
            }
            set
            {
                TotalImptoConsumoField = value;
            }
        }
        
        public System.Nullable<decimal> TotalImptoConsumoExt
        {
            get
            {
                return TotalImptoConsumoExtField;
            }
            set
            {
                TotalImptoConsumoExtField = value;
            }
        }
        
        public System.Nullable<decimal> TotIva
        {
            get
            {
                return TotIvaField;
            }
            set
            {
                TotIvaField = value;
            }
        }
        
        public System.Nullable<decimal> TotIvaExt
        {
            get
            {
                return TotIvaExtField;
            }
            set
            {
                TotIvaExtField = value;
            }
        }
        
        public System.Nullable<decimal> TotSubTotSinDcto
        {
            get
            {
                return TotSubTotSinDctoField;
            }
            set
            {
                TotSubTotSinDctoField = value;
            }
        }
        
        public System.Nullable<decimal> TotSubTotSinDctoExt
        {
            get
            {
                return TotSubTotSinDctoExtField;
            }
            set
            {
                TotSubTotSinDctoExtField = value;
            }
        }
        
        public System.Nullable<decimal> TotSubTotal
        {
            get
            {
                return TotSubTotalField;
            }
            set
            {
                TotSubTotalField = value;
            }
        }
        
        public System.Nullable<decimal> TotSubTotalExt
        {
            get
            {
                return TotSubTotalExtField;
            }
            set
            {
                TotSubTotalExtField = value;
            }
        }
        
        /// <summary>
        /// TotSubTotalConIva is not computed as TotSubTotal plus TotIva here. For example, setting
        /// TotSubTotal = 100 and TotIva = 19 leaves TotSubTotalConIva null until it is assigned.
        /// </summary>
        public System.Nullable<decimal> TotSubTotalConIva
        {
            get
            {
                return TotSubTotalConIvaField;
            }
            set
            {
                TotSubTotalConIvaField = value;
            }
        }
        
        public System.Nullable<decimal> TotSubTotalConIvaExt
        {
            get
            {
                return TotSubTotalConIvaExtField;
            }
            set
            {
                TotSubTotalConIvaExtField = value;
            }
        }
        
        public System.Nullable<decimal> TotCantConFactor
        {
            get
            {
                return TotCantConFactorField;
            }
            set
            {
                TotCantConFactorField = value;
            }
        }
        
        public System.Nullable<decimal> TotValorUnitario
        {
            get
            {
                return TotValorUnitarioField;
            }
            set
            {
                TotValorUnitarioField = value;
            }
        }
        
        public System.Nullable<decimal> TotValorUnitarioExt
        {
            get
            {
                return TotValorUnitarioExtField;
            }
            set
            {
                TotValorUnitarioExtField = value;
            }
        }
        
        public System.Nullable<decimal> TotDimensiones
        {
            get
            {
                return TotDimensionesField;
            }
            set
            {
                TotDimensionesField = value;
            }
        }
        
        /// <summary>
        /// TotPeso and TotDimensiones are independent nullable decimals with no unit conversion or
        /// rounding applied. The decimal type keeps the scale it is given, so 1.50 and 1.5 are
        /// equal but print differently.
        /// </summary>
        public System.Nullable<decimal> TotPeso
        {
            get
            {
                return TotPesoField;
            }
            set
            {
                TotPesoField = value;
            }
        }
        /// <summary>
        /// CodDocumento, NumDocumento and IdPrefijo are separate members, and no combined document
        /// key is built here. A caller that needs one must join them itself, remembering that
        /// NumDocumento is 0 when unset and the strings may be null.
        /// </summary>
        public string CodDocumento
        {
            get
            {
                return CodDocumentoField;
            }
            set
            {
                CodDocumentoField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored int directly. Because the type cannot be null, a record
        /// whose source number was missing still shows 0 here.
        /// </summary>
        public int NumDocumento
        {
            get
            {
                return NumDocumentoField;
            }
            set
            {
                NumDocumentoField = value;
            }
        }
        
        public string IdPrefijo
        {
            get
            {
                return IdPrefijoField;
            }
            set
            {
                IdPrefijoField = value;
            }
        }
        
        public string DescripDoc
        {
            get
            {
                return DescripDocField;
            }
            set
            {
                DescripDocField = value;
            }
        }

        /// <summary>
        /// Fecha is the only date in the record. Comparing two instances by date must handle null,
        /// since null compares as neither earlier nor later than a value under the lifted
        /// operators.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return FechaField;
            }
            set
            {
                FechaField = value;
            }
        }

        public string CodigoAgrup1
        {
            get
            {
                return CodigoAgrup1Field;
            }
            set
            {
                CodigoAgrup1Field = value;
            }
        }
        
        public string NomAgrup1
        {
            get
            {
                return NomAgrup1Field;
            }
            set
            {
                NomAgrup1Field = value;
            }
        }
        
        public string CodigoAgrup2
        {
            get
            {
                return CodigoAgrup2Field;
            }
            set
            {
                CodigoAgrup2Field = value;
            }
        }
        
        public string NomAgrup2
        {
            get
            {
                return NomAgrup2Field;
            }
            set
            {
                NomAgrup2Field = value;
            }
        }
        
        public string NomCentroCosto
        {
            get
            {
                return NomCentroCostoField;
            }
            set
            {
                NomCentroCostoField = value;
            }
        }
        
        public string NomCiudadCli
        {
            get
            {
                return NomCiudadCliField;
            }
            set
            {
                NomCiudadCliField = value;
            }
        }
        
        /// <summary>
        /// The average-cost values are nullable like the totals. Computing a margin such as
        /// TotSubTotal - CostoProm gives null whenever either side is null.
        /// </summary>
        public System.Nullable<decimal> CostoProm
        {
            get
            {
                return CostoPromField;
            }
            set
            {
                CostoPromField = value;
            }
        }
        
        public System.Nullable<decimal> CostoPromExt
        {
            get
            {
                return CostoPromExtField;
            }
            set
            {
                CostoPromExtField = value;
            }
        }
        
        /// <summary>
        /// CantidadTotal is stored separately from TotCantConFactor. Nothing here keeps the two in
        /// step.
        /// </summary>
        public System.Nullable<decimal> CantidadTotal
        {
            get
            {
                return CantidadTotalField;
            }
            set
            {
                CantidadTotalField = value;
            }
        }
        
        public string CodigoInternoCli
        {
            get
            {
                return CodigoInternoCliField;
            }
            set
            {
                CodigoInternoCliField = value;
            }
        }
        
        public string CodigoInternoVend
        {
            get
            {
                return CodigoInternoVendField;
            }
            set
            {
                CodigoInternoVendField = value;
            }
        }
        
        /// <summary>
        /// Both nullable int codes read null when unset, so a comparison such as CodigoAgrupCli ==
        /// 0 is false for an unset value. Callers must test HasValue first.
        /// </summary>
        public System.Nullable<int> CodigoCiudadir
        {
            get
            {
                return CodigoCiudadirField;
            }
            set
            {
                CodigoCiudadirField = value;
            }
        }
        
        public System.Nullable<int> CodigoAgrupCli
        {
            get
            {
                return CodigoAgrupCliField;
            }
            set
            {
                CodigoAgrupCliField = value;
            }
        }
        
        /// <summary>
        /// NomAgrupCli is a string stored separately from the nullable int CodigoAgrupCli. Nothing
        /// here looks one up from the other.
        /// </summary>
        public string NomAgrupCli
        {
            get
            {
                return NomAgrupCliField;
            }
            set
            {
                NomAgrupCliField = value;
            }
        }
        
        /// <summary>
        /// DireccionPrincipal, CiudadDir and DirCompleta are independent strings. The
        /// complete-address value is not assembled from the others by this class.
        /// </summary>
        public string DireccionPrincipal
        {
            get
            {
                return DireccionPrincipalField;
            }
            set
            {
                DireccionPrincipalField = value;
            }
        }
        
        public string CiudadDir
        {
            get
            {
                return CiudadDirField;
            }
            set
            {
                CiudadDirField = value;
            }
        }
        
        public int TipoVenta
        {
            get
            {
                return TipoVentaField;
            }
            set
            {
                TipoVentaField = value;
            }
        }
        
        /// <summary>
        /// The short backing field defaults to 0 when the property is never set. Code that divides
        /// by or scales with this value would see 0 on an unfilled instance.
        /// </summary>
        public short FactorInventario
        {
            get
            {
                return FactorInventarioField;
            }
            set
            {
                FactorInventarioField = value;
            }
        }
        
        /// <summary>
        /// The bar code is held as a string, so leading zeros and non-digit characters are kept
        /// exactly: "0012" stays "0012", where an integer type would turn it into 12.
        /// </summary>
        public string CodigoBarras
        {
            get
            {
                return CodigoBarrasField;
            }
            set
            {
                CodigoBarrasField = value;
            }
        }
        
        public string DirCompleta
        {
            get
            {
                return DirCompletaField;
            }
            set
            {
                DirCompletaField = value;
            }
        }
        
        public string NomZona1
        {
            get
            {
                return NomZona1Field;
            }
            set
            {
                NomZona1Field = value;
            }
        }
        
        /// <summary>
        /// The vehicle-related strings (Automotor, PlacaAutomotor and the CliAuto members) are
        /// plain pass-through values that may each be null on their own. None depends on another
        /// being set.
        /// </summary>
        public string Automotor
        {
            get
            {
                return AutomotorField;
            }
            set
            {
                AutomotorField = value;
            }
        }
        
        public string PlacaAutomotor
        {
            get
            {
                return PlacaAutomotorField;
            }
            set
            {
                PlacaAutomotorField = value;
            }
        }
        
        public string CliAutoIdentificacion
        {
            get
            {
                return CliAutoIdentificacionField;
            }
            set
            {
                CliAutoIdentificacionField = value;
            }
        }
        
        public string CliAutoNomCompleto
        {
            get
            {
                return CliAutoNomCompletoField;
            }
            set
            {
                CliAutoNomCompletoField = value;
            }
        }
        
        /// <summary>
        /// Terceros is a single string with no parsing or splitting applied. Any structure inside
        /// it is left to the code that reads it.
        /// </summary>
        public string Terceros
        {
            get
            {
                return TercerosField;
            }
            set
            {
                TercerosField = value;
            }
        }
        
        /// <summary>
        /// The CliEmp group mirrors the Cli1 and Cli2 groups with identification, first names, last
        /// names and complete name. As with those groups, the complete name is stored on its own
        /// and not derived.
        /// </summary>
        public string CliEmpIdentificacion
        {
            get
            {
                return CliEmpIdentificacionField;
            }
            set
            {
                CliEmpIdentificacionField = value;
            }
        }
        
        public string CliEmpNombres
        {
            get
            {
                return CliEmpNombresField;
            }
            set
            {
                CliEmpNombresField = value;
            }
        }
        
        public string CliEmpApellidos
        {
            get
            {
                return CliEmpApellidosField;
            }
            set
            {
                CliEmpApellidosField = value;
            }
        }
        
        public string CliEmpNomCompleto
        {
            get
            {
                return CliEmpNomCompletoField;
            }
            set
            {
                CliEmpNomCompletoField = value;
            }
        }
        
        /// <summary>
        /// The service order number is a string, unlike the int NumDocumento. It can therefore hold
        /// non-numeric text or leading zeros, and it reads null rather than 0 when never set.
        /// </summary>
        public string NumOrdenServicio
        {
            get
            {
                return NumOrdenServicioField;
            }
            set
            {
                NumOrdenServicioField = value;
            }
        }
    }
}
