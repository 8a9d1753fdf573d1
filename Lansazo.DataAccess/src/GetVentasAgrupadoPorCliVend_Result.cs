/*
 * Carries one flat row of values between layers as a data contract. The row holds strings,
 * nullable decimals, a nullable date, nullable and plain integers and a short, each kept in a
 * private field behind a public property. Nothing here computes, validates or links one value to
 * another. Every setter compares the incoming value with the stored one and writes only when they
 * differ, so after a set the property reads back that value or one the comparison counts as equal.
 * The instance's own fields are the only state, no call order is needed, and
 * DataContractSerializer fills a row through the property setters.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity. Each instance is written
    /// once with an id, and any later occurrence in the same graph is written as a reference to
    /// that id. A client must use a serializer that understands these id and ref markers. Without
    /// it, a row shared by two lists would arrive as two copies. No Name or Namespace is given, so
    /// the contract name is the class name and the contract namespace comes from the CLR namespace
    /// Lansazo.DataAccess. Renaming either one breaks peers built against the current contract.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class GetVentasAgrupadoPorCliVend_Result
    {
        /// <summary>
        /// Backing field for Cli2Identificacion. Only the public properties carry
        /// DataMemberAttribute, so the serializer reads and writes every field through its getter
        /// and setter, never directly. Renaming a field leaves the wire contract unchanged, but
        /// renaming a property changes the element name. Every string field starts as null and
        /// stays null until a setter stores something else.
        /// </summary>
        private string Cli2IdentificacionField;
        
        private string Cli1IdentificacionField;
        
        private string Cli1NombresField;
        
        private string Cli1ApellidosField;
        
        /// <summary>
        /// Cli1NomCompleto is stored on its own, beside Cli1Nombres and Cli1Apellidos. Nothing in
        /// this class builds it from them or checks that the three agree, so the code that fills
        /// the row decides what each one holds.
        /// </summary>
        private string Cli1NomCompletoField;
        
        private string Cli2NombresField;
        
        private string Cli2ApellidosField;
        
        private string Cli2NomCompletoField;
        
        /// <summary>
        /// Unlike the Cli1 and Cli2 groups, only a full-name string is kept under the CliVend2
        /// prefix. There is no separate Identificacion, Nombres or Apellidos field for it.
        /// </summary>
        private string CliVend2NomCompletoField;
        
        private string CodInventarioField;
        
        private string NomInventarioField;
        
        private string NomInvCompletoField;
        
        /// <summary>
        /// First of the nullable decimal fields, where null stays distinct from 0. Code that sums
        /// these columns must choose how to treat null, because C# lifted addition gives null when
        /// either side is null: TotDcto null plus 5m is null, not 5m.
        /// </summary>
        private System.Nullable<decimal> TotDctoField;
        
        /// <summary>
        /// Each Ext field is independent of its base field. TotDctoExt is neither derived from nor
        /// checked against TotDcto, and the same holds for every Ext pair here, CostoPromExt
        /// included.
        /// </summary>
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
        /// TotCantConFactor is a stored decimal, not a product. Nothing here multiplies a quantity
        /// by FactorInventario, so the two are set separately and can disagree.
        /// </summary>
        private System.Nullable<decimal> TotCantConFactorField;
        
        private System.Nullable<decimal> TotValorUnitarioField;
        
        private System.Nullable<decimal> TotValorUnitarioExtField;
        
        private System.Nullable<decimal> TotDimensionesField;
        
        private System.Nullable<decimal> TotPesoField;
        
        /// <summary>
        /// CodDocumento, NumDocumento and IdPrefijo are separate members. The class builds no
        /// combined document key from them, so any key has to be assembled by the code that reads
        /// the row.
        /// </summary>
        private string CodDocumentoField;
        
        /// <summary>
        /// NumDocumento is a plain int, unlike most numeric members here, so it cannot hold null. A
        /// row deserialized without this element keeps the default 0, which can't be told apart
        /// from a real value of 0.
        /// </summary>
        private int NumDocumentoField;
        
        private string IdPrefijoField;
        
        private string DescripDocField;
        
        private System.Nullable<System.DateTime> FechaField;
        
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
        /// CodigoCiudadir and CodigoAgrupCli are nullable ints that sit apart from the name
        /// strings. There is no lookup between a code and a name, so a row can carry a code with a
        /// null name, or a name with a null code.
        /// </summary>
        private System.Nullable<int> CodigoCiudadirField;
        
        private System.Nullable<int> CodigoAgrupCliField;
        
        private string NomAgrupCliField;
        
        private string DireccionPrincipalField;
        
        private string CiudadDirField;
        
        /// <summary>
        /// Like NumDocumento, TipoVenta is a non-nullable int and reads 0 when it was never set or
        /// was absent on the wire. The class defines no named values for it, so its meaning rests
        /// on the code that fills it.
        /// </summary>
        private int TipoVentaField;
        
        /// <summary>
        /// FactorInventario is a short, so it holds only -32768 to 32767. A caller casting from int
        /// must keep to that range, because in an unchecked context (short)40000 yields -25536. On
        /// the wire the member is typed as a short, so an out-of-range value fails when the
        /// serializer reads it.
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
        
        /// <summary>
        /// NumOrdenServicio is held as a string, unlike NumDocumento. Leading zeros and non-digit
        /// characters survive as given, and no numeric range applies.
        /// </summary>
        private string NumOrdenServicioField;
        
        /// <summary>
        /// The attribute sets no Name, Order or IsRequired. The element is therefore named after
        /// the property, may be missing on input, and has a nil element written when the value is
        /// null. Members go out in name order, not in the order declared here, so Cli1Apellidos is
        /// written before Cli2Identificacion even though it is declared later.
        /// </summary>
        [DataMemberAttribute()]
        public string Cli2Identificacion
        {
            // The getter returns the stored reference as it is. Strings are immutable, so a caller
            // can't change the row's text through the returned value.
            get
            {
                return this.Cli2IdentificacionField;
            }
            set
            {
                // ReferenceEquals compares object identity, not text. Setting the same string
                // object again skips the write. An equal string held in a different object, such
                // as one built at run time, passes the test and replaces the field, which leaves
                // the readable value unchanged. Null against null skips the write, and null
                // against a string writes.
                if ((object.ReferenceEquals(this.Cli2IdentificacionField, value) != true))
                {
                    this.Cli2IdentificacionField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Cli1Identificacion
        {
            get
            {
                return this.Cli1IdentificacionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Cli1IdentificacionField, value) != true))
                {
                    this.Cli1IdentificacionField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Cli1Nombres
        {
            get
            {
                return this.Cli1NombresField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Cli1NombresField, value) != true))
                {
                    this.Cli1NombresField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Cli1Apellidos
        {
            get
            {
                return this.Cli1ApellidosField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Cli1ApellidosField, value) != true))
                {
                    this.Cli1ApellidosField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Cli1NomCompleto
        {
            get
            {
                return this.Cli1NomCompletoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Cli1NomCompletoField, value) != true))
                {
                    this.Cli1NomCompletoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Cli2Nombres
        {
            get
            {
                return this.Cli2NombresField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Cli2NombresField, value) != true))
                {
                    this.Cli2NombresField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Cli2Apellidos
        {
            get
            {
                return this.Cli2ApellidosField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Cli2ApellidosField, value) != true))
                {
                    this.Cli2ApellidosField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Cli2NomCompleto
        {
            get
            {
                return this.Cli2NomCompletoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Cli2NomCompletoField, value) != true))
                {
                    this.Cli2NomCompletoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CliVend2NomCompleto
        {
            get
            {
                return this.CliVend2NomCompletoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CliVend2NomCompletoField, value) != true))
                {
                    this.CliVend2NomCompletoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodInventario
        {
            get
            {
                return this.CodInventarioField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodInventarioField, value) != true))
                {
                    this.CodInventarioField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomInventario
        {
            get
            {
                return this.NomInventarioField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomInventarioField, value) != true))
                {
                    this.NomInventarioField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomInvCompleto
        {
            get
            {
                return this.NomInvCompletoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomInvCompletoField, value) != true))
                {
                    this.NomInvCompletoField = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal member, so the serializer writes a nil element for null and accepts a
        /// nil element on input, leaving the property null.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> TotDcto
        {
            get
            {
                return this.TotDctoField;
            }
            set
            {
                // Nullable<decimal>.Equals compares numerically, and decimal equality ignores
                // scale. With 1.0m stored, setting 1.00m counts as equal and keeps 1.0m, so
                // ToString then gives "1.0", not "1.00". Null against null also counts as equal
                // and skips the write, while null against 0m differs and writes.
                if ((this.TotDctoField.Equals(value) != true))
                {
                    this.TotDctoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotDctoExt
        {
            get
            {
                return this.TotDctoExtField;
            }
            set
            {
                if ((this.TotDctoExtField.Equals(value) != true))
                {
                    this.TotDctoExtField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotalImptoConsumo
        {
            get
            {
                return this.TotalImptoConsumoField;
            }
            set
            {
                if ((this.TotalImptoConsumoField.Equals(value) != true))
                {
                    this.TotalImptoConsumoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotalImptoConsumoExt
        {
            get
            {
                return this.TotalImptoConsumoExtField;
            }
            set
            {
                if ((this.TotalImptoConsumoExtField.Equals(value) != true))
                {
                    this.TotalImptoConsumoExtField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotIva
        {
            get
            {
                return this.TotIvaField;
            }
            set
            {
                if ((this.TotIvaField.Equals(value) != true))
                {
                    this.TotIvaField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotIvaExt
        {
            get
            {
                return this.TotIvaExtField;
            }
            set
            {
                if ((this.TotIvaExtField.Equals(value) != true))
                {
                    this.TotIvaExtField = value;
                }
            }
        }
        
        /// <summary>
        /// Not computed from TotSubTotal and TotDcto; each of the three is set on its own. No
        /// relation between them, such as TotSubTotSinDcto minus TotDcto equalling TotSubTotal, is
        /// kept by this class.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> TotSubTotSinDcto
        {
            get
            {
                return this.TotSubTotSinDctoField;
            }
            set
            {
                if ((this.TotSubTotSinDctoField.Equals(value) != true))
                {
                    this.TotSubTotSinDctoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotSubTotSinDctoExt
        {
            get
            {
                return this.TotSubTotSinDctoExtField;
            }
            set
            {
                if ((this.TotSubTotSinDctoExtField.Equals(value) != true))
                {
                    this.TotSubTotSinDctoExtField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotSubTotal
        {
            get
            {
                return this.TotSubTotalField;
            }
            set
            {
                if ((this.TotSubTotalField.Equals(value) != true))
                {
                    this.TotSubTotalField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotSubTotalExt
        {
            get
            {
                return this.TotSubTotalExtField;
            }
            set
            {
                if ((this.TotSubTotalExtField.Equals(value) != true))
                {
                    this.TotSubTotalExtField = value;
                }
            }
        }
        
        /// <summary>
        /// Holds only what it is given, because nothing here adds TotIva to TotSubTotal. With
        /// TotSubTotal set to 100 and TotIva set to 19, this property still reads null until
        /// something sets it.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> TotSubTotalConIva
        {
            get
            {
                return this.TotSubTotalConIvaField;
            }
            set
            {
                if ((this.TotSubTotalConIvaField.Equals(value) != true))
                {
                    this.TotSubTotalConIvaField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotSubTotalConIvaExt
        {
            get
            {
                return this.TotSubTotalConIvaExtField;
            }
            set
            {
                if ((this.TotSubTotalConIvaExtField.Equals(value) != true))
                {
                    this.TotSubTotalConIvaExtField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotCantConFactor
        {
            get
            {
                return this.TotCantConFactorField;
            }
            set
            {
                if ((this.TotCantConFactorField.Equals(value) != true))
                {
                    this.TotCantConFactorField = value;
                }
            }
        }
        
        /// <summary>
        /// Stored directly, not derived by dividing a subtotal by a quantity. No divide-by-zero can
        /// arise here, even when CantidadTotal is 0 or null.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> TotValorUnitario
        {
            get
            {
                return this.TotValorUnitarioField;
            }
            set
            {
                if ((this.TotValorUnitarioField.Equals(value) != true))
                {
                    this.TotValorUnitarioField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotValorUnitarioExt
        {
            get
            {
                return this.TotValorUnitarioExtField;
            }
            set
            {
                if ((this.TotValorUnitarioExtField.Equals(value) != true))
                {
                    this.TotValorUnitarioExtField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotDimensiones
        {
            get
            {
                return this.TotDimensionesField;
            }
            set
            {
                if ((this.TotDimensionesField.Equals(value) != true))
                {
                    this.TotDimensionesField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> TotPeso
        {
            get
            {
                return this.TotPesoField;
            }
            set
            {
                if ((this.TotPesoField.Equals(value) != true))
                {
                    this.TotPesoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodDocumento
        {
            get
            {
                return this.CodDocumentoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodDocumentoField, value) != true))
                {
                    this.CodDocumentoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public int NumDocumento
        {
            get
            {
                return this.NumDocumentoField;
            }
            set
            {
                // Int32.Equals compares values, so setting the same number again skips the write.
                // Either way the outcome matches a plain assignment.
                if ((this.NumDocumentoField.Equals(value) != true))
                {
                    this.NumDocumentoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return this.IdPrefijoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IdPrefijoField, value) != true))
                {
                    this.IdPrefijoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DescripDoc
        {
            get
            {
                return this.DescripDocField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescripDocField, value) != true))
                {
                    this.DescripDocField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.FechaField;
            }
            set
            {
                // DateTime equality compares only ticks and ignores Kind. With a Local value
                // stored, setting a value with the same ticks but Kind Utc counts as equal, so
                // Kind stays Local. DataContractSerializer writes Utc with a Z suffix, Local with
                // an offset and Unspecified with neither, so the output keeps the old Kind's form.
                if ((this.FechaField.Equals(value) != true))
                {
                    this.FechaField = value;
                }
            }
        }
        
        /// <summary>
        /// CodigoAgrup1 with NomAgrup1, and CodigoAgrup2 with NomAgrup2, are stored exactly as
        /// given. The class does not check that a code has a matching name, or that the two levels
        /// are consistent.
        /// </summary>
        [DataMemberAttribute()]
        public string CodigoAgrup1
        {
            get
            {
                return this.CodigoAgrup1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodigoAgrup1Field, value) != true))
                {
                    this.CodigoAgrup1Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomAgrup1
        {
            get
            {
                return this.NomAgrup1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomAgrup1Field, value) != true))
                {
                    this.NomAgrup1Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodigoAgrup2
        {
            get
            {
                return this.CodigoAgrup2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodigoAgrup2Field, value) != true))
                {
                    this.CodigoAgrup2Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomAgrup2
        {
            get
            {
                return this.NomAgrup2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomAgrup2Field, value) != true))
                {
                    this.NomAgrup2Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCentroCosto
        {
            get
            {
                return this.NomCentroCostoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomCentroCostoField, value) != true))
                {
                    this.NomCentroCostoField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCiudadCli
        {
            get
            {
                return this.NomCiudadCliField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomCiudadCliField, value) != true))
                {
                    this.NomCiudadCliField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> CostoProm
        {
            get
            {
                return this.CostoPromField;
            }
            set
            {
                if ((this.CostoPromField.Equals(value) != true))
                {
                    this.CostoPromField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> CostoPromExt
        {
            get
            {
                return this.CostoPromExtField;
            }
            set
            {
                if ((this.CostoPromExtField.Equals(value) != true))
                {
                    this.CostoPromExtField = value;
                }
            }
        }
        
        /// <summary>
        /// CantidadTotal and TotCantConFactor are set independently. The class checks no ratio
        /// between them and FactorInventario.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> CantidadTotal
        {
            get
            {
                return this.CantidadTotalField;
            }
            set
            {
                if ((this.CantidadTotalField.Equals(value) != true))
                {
                    this.CantidadTotalField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodigoInternoCli
        {
            get
            {
                return this.CodigoInternoCliField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodigoInternoCliField, value) != true))
                {
                    this.CodigoInternoCliField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodigoInternoVend
        {
            get
            {
                return this.CodigoInternoVendField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodigoInternoVendField, value) != true))
                {
                    this.CodigoInternoVendField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> CodigoCiudadir
        {
            get
            {
                return this.CodigoCiudadirField;
            }
            set
            {
                // Nullable<int>.Equals treats null against null as equal and null against 0 as
                // different. Setting 0 on a fresh row therefore stores 0, and the property no
                // longer reads null.
                if ((this.CodigoCiudadirField.Equals(value) != true))
                {
                    this.CodigoCiudadirField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> CodigoAgrupCli
        {
            get
            {
                return this.CodigoAgrupCliField;
            }
            set
            {
                if ((this.CodigoAgrupCliField.Equals(value) != true))
                {
                    this.CodigoAgrupCliField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomAgrupCli
        {
            get
            {
                return this.NomAgrupCliField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomAgrupCliField, value) != true))
                {
                    this.NomAgrupCliField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DireccionPrincipal
        {
            get
            {
                return this.DireccionPrincipalField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DireccionPrincipalField, value) != true))
                {
                    this.DireccionPrincipalField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CiudadDir
        {
            get
            {
                return this.CiudadDirField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CiudadDirField, value) != true))
                {
                    this.CiudadDirField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public int TipoVenta
        {
            get
            {
                return this.TipoVentaField;
            }
            set
            {
                if ((this.TipoVentaField.Equals(value) != true))
                {
                    this.TipoVentaField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public short FactorInventario
        {
            get
            {
                return this.FactorInventarioField;
            }
            set
            {
                if ((this.FactorInventarioField.Equals(value) != true))
                {
                    this.FactorInventarioField = value;
                }
            }
        }
        
        /// <summary>
        /// Kept as a string, so leading zeros and any non-digit characters in the value survive
        /// unchanged. Parsing it as a number would drop them.
        /// </summary>
        [DataMemberAttribute()]
        public string CodigoBarras
        {
            get
            {
                return this.CodigoBarrasField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodigoBarrasField, value) != true))
                {
                    this.CodigoBarrasField = value;
                }
            }
        }
        
        /// <summary>
        /// Stored on its own, not built from DireccionPrincipal, CiudadDir or NomCiudadCli. Nothing
        /// here keeps these four consistent.
        /// </summary>
        [DataMemberAttribute()]
        public string DirCompleta
        {
            get
            {
                return this.DirCompletaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DirCompletaField, value) != true))
                {
                    this.DirCompletaField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomZona1
        {
            get
            {
                return this.NomZona1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomZona1Field, value) != true))
                {
                    this.NomZona1Field = value;
                }
            }
        }
        
        /// <summary>
        /// Automotor and PlacaAutomotor are plain strings with no format check. Any text, an empty
        /// string or null is stored as given.
        /// </summary>
        [DataMemberAttribute()]
        public string Automotor
        {
            get
            {
                return this.AutomotorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AutomotorField, value) != true))
                {
                    this.AutomotorField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PlacaAutomotor
        {
            get
            {
                return this.PlacaAutomotorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PlacaAutomotorField, value) != true))
                {
                    this.PlacaAutomotorField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CliAutoIdentificacion
        {
            get
            {
                return this.CliAutoIdentificacionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CliAutoIdentificacionField, value) != true))
                {
                    this.CliAutoIdentificacionField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CliAutoNomCompleto
        {
            get
            {
                return this.CliAutoNomCompletoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CliAutoNomCompletoField, value) != true))
                {
                    this.CliAutoNomCompletoField = value;
                }
            }
        }
        
        /// <summary>
        /// A single string that the class never parses. Any structure inside its text is left to
        /// the code that reads it.
        /// </summary>
        [DataMemberAttribute()]
        public string Terceros
        {
            get
            {
                return this.TercerosField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TercerosField, value) != true))
                {
                    this.TercerosField = value;
                }
            }
        }
        
        /// <summary>
        /// The CliEmp members follow the same four-part shape as Cli1 and Cli2: Identificacion,
        /// Nombres, Apellidos and NomCompleto. Each is set separately, with no cross-check between
        /// them.
        /// </summary>
        [DataMemberAttribute()]
        public string CliEmpIdentificacion
        {
            get
            {
                return this.CliEmpIdentificacionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CliEmpIdentificacionField, value) != true))
                {
                    this.CliEmpIdentificacionField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CliEmpNombres
        {
            get
            {
                return this.CliEmpNombresField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CliEmpNombresField, value) != true))
                {
                    this.CliEmpNombresField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CliEmpApellidos
        {
            get
            {
                return this.CliEmpApellidosField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CliEmpApellidosField, value) != true))
                {
                    this.CliEmpApellidosField = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CliEmpNomCompleto
        {
            get
            {
                return this.CliEmpNomCompletoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CliEmpNomCompletoField, value) != true))
                {
                    this.CliEmpNomCompletoField = value;
                }
            }
        }
        
        /// <summary>
        /// Declared last but not written last, because members are ordered by name. It falls after
        /// NumDocumento and before PlacaAutomotor in the serialized row.
        /// </summary>
        [DataMemberAttribute()]
        public string NumOrdenServicio
        {
            get
            {
                return this.NumOrdenServicioField;
            }
            set
            {
                // As in every string setter here, the write is skipped only when the new value is
                // the same object as the stored one. Otherwise the field takes the new reference,
                // null included.
                if ((object.ReferenceEquals(this.NumOrdenServicioField, value) != true))
                {
                    this.NumOrdenServicioField = value;
                }
            }
        }
    }
}
