/*
 * Holds one flat record of identification, address, concept and many decimal column values, and
 * exposes it for data-contract serialization. Each value sits in a private field behind a public
 * property marked as a data member. Each setter writes its field only when ValueComparer.AreEqual
 * reports that the new value differs from the stored one. The class declares no constructor,
 * methods or computed properties, so each value is read and written on its own, no call order is
 * needed, and no value is derived from another. Fields have no initializers, so a new or freshly
 * deserialized instance starts with null strings, null nullables and zero ints and decimals until
 * each is set.
 */
namespace Lansazo.DataAccess {
    using System;
    
    
    /// <summary>
    /// An Object of type GetMediosMagneticos_Result
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GetMediosMagneticos_Result {
        
        /// <summary>
        /// Some fields are nullable and others are not. Keep each field's type in step with its
        /// property: changing one changes the serialized contract and what an unset value reads
        /// back as.
        /// </summary>
        private System.Nullable<int> idTipoIdent;
        
        /// <summary>
        /// Identificacion is held as text, so its characters come through exactly as assigned. The
        /// setter checks neither format nor length, and nothing in this class ties it to
        /// idTipoIdent, dvCliente or nomTipoIdent. The data member attributes sit on the
        /// properties, not on the fields, so this private field can be renamed without changing the
        /// serialized name; only the property name is carried by the contract.
        /// </summary>
        private string identificacion;
        
        /// <summary>
        /// DVCliente is a separate string from Identificacion. The class neither computes it nor
        /// checks it against the identification, so whoever fills the record has to set both to
        /// values that belong together.
        /// </summary>
        private string dvCliente;
        
        /// <summary>
        /// Apellido1, Apellido2, Nombre1 and Nombre2 are independent strings that start as null. No
        /// data member here is marked IsRequired, so when incoming serialized data leaves one of
        /// them out, the field keeps its null default after deserialization instead of causing an
        /// error.
        /// </summary>
        private string apellido1;
        
        private string apellido2;
        
        private string nombre1;
        
        private string nombre2;
        
        /// <summary>
        /// RazonSocial is kept apart from the name parts above. No rule in this class says that
        /// only one of them may be filled, so a record can carry both, either, or neither.
        /// </summary>
        private string razonSocial;
        
        /// <summary>
        /// Direccion, DireccionFormato1 and DireccionFormato2 are three separate strings. None is
        /// built from another here, so changing Direccion leaves the two formatted variants as they
        /// were until they are set too.
        /// </summary>
        private string direccion;
        
        private string direccionFormato1;
        
        private string direccionFormato2;
        
        /// <summary>
        /// NomTipoIdent is text while idTipoIdent is a nullable int, and neither setter touches the
        /// other field. A record can therefore hold a type number with no name, a name with no
        /// number, or both as null.
        /// </summary>
        private string nomTipoIdent;
        
        /// <summary>
        /// Telefonos is one string. The class does not split, join or count entries in it, so
        /// whatever separators the source used are kept as given.
        /// </summary>
        private string telefonos;
        
        /// <summary>
        /// EMail is stored with no format check in its setter, so the field holds whatever value
        /// the setter last wrote.
        /// </summary>
        private string eMail;
        
        /// <summary>
        /// vigencia starts as null rather than 0. Arithmetic on it uses lifted operators: when it
        /// is null, Vigencia + 1 is null, not 1. Code that needs a number must decide what an
        /// absent value means before using it.
        /// </summary>
        private System.Nullable<int> vigencia;
        
        /// <summary>
        /// tarifaIca and tarifaAplicada are unrelated in code. One is a nullable decimal and the
        /// other a string, and neither setter formats or parses the other, so the two can disagree
        /// unless the caller keeps them in step.
        /// </summary>
        private System.Nullable<decimal> tarifaIca;
        
        private string tarifaAplicada;
        
        /// <summary>
        /// NombreCompleto is stored, not computed. Changing Nombre1 or Apellido1 later does not
        /// rebuild it, and setting it does not fill in the name parts.
        /// </summary>
        private string nombreCompleto;
        
        /// <summary>
        /// CodCiudad, CodDpto and CodMunicipio are strings, while CodigoPais below is a nullable
        /// int. Holding the codes as text keeps any leading zeros the source sends. A numeric type
        /// would drop them: a text code "05" would read back as 5.
        /// </summary>
        private string codCiudad;
        
        private string codDpto;
        
        private string codMunicipio;
        
        private System.Nullable<int> codigoPais;
        
        /// <summary>
        /// codConcepto is text and idConcepto is an int. The class keeps them independently, so a
        /// record can carry a code without a matching id, or the reverse.
        /// </summary>
        private string codConcepto;
        
        private int idConcepto;
        
        /// <summary>
        /// idCliente is nullable, so a row with no client reads as null, not 0. Comparing it with
        /// an int uses lifted equality, so IdCliente == 0 is false when it is null.
        /// </summary>
        private System.Nullable<int> idCliente;
        
        /// <summary>
        /// esCuantiaMayor starts as null. If it is read as a flag, callers must pick which integers
        /// count as true: a test such as EsCuantiaMayor == 1 is false both for null and for 0.
        /// </summary>
        private System.Nullable<int> esCuantiaMayor;
        
        /// <summary>
        /// ConceptoPagoCuenta is a free string with no link to CodConcepto or IdConcepto inside
        /// this class.
        /// </summary>
        private string conceptoPagoCuenta;
        
        /// <summary>
        /// valorTotalDevRebDes is a stored value. It is not a sum of any other field in this class,
        /// and no setter updates it.
        /// </summary>
        private decimal valorTotalDevRebDes;
        
        /// <summary>
        /// The nine nullable M1 fields start as null. Adding two of them with + yields null if
        /// either is null; for example, 100m plus a null column gives null, not 100m. Totals over
        /// these columns therefore need an explicit default, such as GetValueOrDefault().
        /// </summary>
        private System.Nullable<decimal> m1Col1PagoDeducible;
        
        private System.Nullable<decimal> m1Col2PagoNoDeducible;
        
        private System.Nullable<decimal> m1Col3IvaDeducible;
        
        private System.Nullable<decimal> m1Col4IvaNoDeducible;
        
        private System.Nullable<decimal> m1Col5ReteFteAplicada;
        
        private System.Nullable<decimal> m1Col6ReteFteAsumida;
        
        private System.Nullable<decimal> m1Col7ReteIvaRegComun;
        
        private System.Nullable<decimal> m1Col8ReteIvaRegSimpC;
        
        private System.Nullable<decimal> m1Col9ReteFteIvaNoDomic;
        
        /// <summary>
        /// From here on, most amounts are plain decimal, so an amount that was never set reads as 0
        /// and cannot be told apart from a reported zero. The M1 columns 1 to 9 above are nullable
        /// and keep null distinct from 0.
        /// </summary>
        private decimal m1Col10ReteFteCREEAplicada;
        
        /// <summary>
        /// Like column 10, this non-nullable decimal reads 0 on a new instance. A sum over M1
        /// columns 1 to 11 mixes nullable and plain operands, and the whole result becomes null as
        /// soon as any of columns 1 to 9 is null.
        /// </summary>
        private decimal m1Col11ReteFteCREEAsumida;
        
        /// <summary>
        /// M3_Col1_ValorPagoAbono and M3_Col2_Retencion are set separately. No rate or cross-check
        /// links them in this class.
        /// </summary>
        private decimal m3Col1ValorPagoAbono;
        
        private decimal m3Col2Retencion;
        
        /// <summary>
        /// The two M4 values are independent fields. Col2 is not derived from Col1, and each is
        /// written only through its own setter.
        /// </summary>
        private decimal m4Col1ValorAcumPago;
        
        private decimal m4Col2ValorDctoTrib;
        
        /// <summary>
        /// M5 columns 1 to 3 are three independent decimals, each 0 until set.
        /// </summary>
        private decimal m5Col1ValorImptoDesc;
        
        private decimal m5Col2IvaResDev;
        
        private decimal m5Col3IvaMayorVCG;
        
        /// <summary>
        /// The M6 and M7 groups share one shape: plain decimals starting at 0, one field per
        /// column. Neither group holds or computes a total.
        /// </summary>
        private decimal m6Col1ImptoGenerado;
        
        private decimal m6Col2IvaRecup;
        
        private decimal m6Col3ImptoConsumo;
        
        private decimal m7Col1IngBrutOpPropias;
        
        private decimal m7Col2IngBrutConsorcio;
        
        private decimal m7Col3IngContMandato;
        
        private decimal m7Col4IngExploracion;
        
        private decimal m7Col5IngPorFiducia;
        
        private decimal m7Col6IngRecPorTerceros;
        
        private decimal m7Col7IngTercDevRebDctos;
        
        /// <summary>
        /// M8_Col1_Saldo and M9_Col1_Saldo share the same text after their group prefix. The prefix
        /// in each property name is what keeps the two data members apart, because the serializer
        /// rejects a contract with two members of the same name.
        /// </summary>
        private decimal m8Col1Saldo;
        
        private decimal m9Col1Saldo;
        
        /// <summary>
        /// decimal keeps base-ten fractions exact, so a value such as 0.1 stored in an M10 field
        /// reads back as 0.1, not as a binary approximation. Changing these fields to double would
        /// alter both the stored values and the serialized contract.
        /// </summary>
        private decimal m10Col1ValorNominalAccion;
        
        private decimal m10Col2PorcParti;
        
        private decimal m10Col3PorcPartiDec;
        
        private decimal m10Col4ValorPrimaAccion;
        
        /// <summary>
        /// M11, M12 and M15 each hold a single decimal column. The group numbers skip values, and
        /// nothing in this class depends on which numbers are present.
        /// </summary>
        private decimal m11Col1Saldo;
        
        private decimal m12Col1Valor;
        
        private decimal m15Col1Valor;
        
        /// <summary>
        /// M16_Col1_ValorBruto is a single decimal that reads 0 until set.
        /// </summary>
        private decimal m16Col1ValorBruto;
        
        /// <summary>
        /// M18 and M19 each pair a ValorBase with a Retencion. Neither Retencion is computed from
        /// its ValorBase here, so the caller works out and sets both values.
        /// </summary>
        private decimal m18Col1ValorBase;
        
        private decimal m18Col2Retencion;
        
        private decimal m19Col1ValorBase;
        
        private decimal m19Col2Retencion;
        
        /// <summary>
        /// The six M32 decimals sit side by side with no total. When serialized, they appear in
        /// ordinal name order, which here matches column order because their column numbers are all
        /// single digits.
        /// </summary>
        private decimal m32Col1PagoOAbonoCuenta;
        
        private decimal m32Col2IVAMayorValorCosto;
        
        private decimal m32Col3ReteFtePracticadaRenta;
        
        private decimal m32Col4ReteFteAsumidaRenta;
        
        private decimal m32Col5ReteFtePracticadaRegComun;
        
        private decimal m32Col6ReteFtePracticadaNoDomic;
        
        /// <summary>
        /// M33 mixes three decimals, an int type in m33Col4IdTipoIdentIng and six strings for
        /// another party's identification and names. The strings start as null, while the int
        /// starts at 0.
        /// </summary>
        private decimal m33Col1ValorOperacion;
        
        private decimal m33Col2ValorIngresoTercero;
        
        private decimal m33Col3ValorReteTercero;
        
        /// <summary>
        /// Plain int, so an identification type that was never set reads as 0, not as absent.
        /// </summary>
        private int m33Col4IdTipoIdentIng;
        
        /// <summary>
        /// The M33 identification and name strings are independent of the top-level Identificacion,
        /// Apellido1, Nombre1 and RazonSocial fields. Setting one set does not copy into the other.
        /// </summary>
        private string m33Col5IdentificacionIng;
        
        private string m33Col6Apellido1Ing;
        
        private string m33Col7Apellido2Ing;
        
        private string m33Col8Nombre1Ing;
        
        private string m33Col9Nombre2Ing;
        
        private string m33Col10RazonSocialIng;
        
        /// <summary>
        /// M34_Col1_ValorIngresoNoConst is the only M34 column, a decimal that reads 0 until set.
        /// </summary>
        private decimal m34Col1ValorIngresoNoConst;
        
        /// <summary>
        /// M35 has 34 columns held as individual fields rather than a collection. Adding a column
        /// means adding a field and a data member property with the same setter guard as the
        /// others.
        /// </summary>
        private decimal m35Col1PagosSalarios;
        
        private decimal m35Col2PagosEmolEclesiast;
        
        private decimal m35Col3PagosBonosEtc;
        
        private decimal m35Col4ExcesoAlimentacion41U;
        
        private decimal m35Col5PagosHonorarios;
        
        private decimal m35Col6PagosServicios;
        
        private decimal m35Col7PagosComisiones;
        
        private decimal m35Col8PagosPrestSociales;
        
        private decimal m35Col9PagosViaticos;
        
        private decimal m35Col10PagosGastosRepre;
        
        private decimal m35Col11PagosCompensAsoc;
        
        private decimal m35Col12ApoyosEducativos;
        
        private decimal m35Col13OtrosPagos;
        
        private decimal m35Col14CesantiasPagadas;
        
        private decimal m35Col15CesantiasConsFondo;
        
        private decimal m35Col16CesantiasRegTrad;
        
        private decimal m35Col17PensionesJubilacion;
        
        /// <summary>
        /// Like its neighbours, this field is an input. For example, with Col1 set to 1000 and Col5
        /// set to 200, it still reads whatever was last assigned to it, or 0 if nothing was.
        /// </summary>
        private decimal m35Col18TotalIngBrutosRT;
        
        /// <summary>
        /// Columns 19 to 29 are plain decimals too, and none of them is added to or subtracted from
        /// Col18 in this class.
        /// </summary>
        private decimal m35Col19AporteSaludTrab;
        
        private decimal m35Col20AportePensTrab;
        
        private decimal m35Col21AporteVolRAIS;
        
        private decimal m35Col22AportePensVol;
        
        private decimal m35Col23AporteCuentaAFC;
        
        private decimal m35Col24AporteCuentaAVC;
        
        private decimal m35Col25ReteFteRentaTrabajo;
        
        private decimal m35Col26IvaMayorCosto;
        
        private decimal m35Col27ReteIVA;
        
        private decimal m35Col28AlimentHasta41UVT;
        
        /// <summary>
        /// After column 29, the M35 group switches from decimals to identification fields: two int
        /// types and three strings.
        /// </summary>
        private decimal m35Col29IngresoProm6Meses;
        
        /// <summary>
        /// Plain int, like M33_Col4_IdTipoIdentIng, so an unset type reads as 0.
        /// </summary>
        private int m35Col30IdTipoIdentDep;
        
        /// <summary>
        /// m35Col31IdentificacionDep and m35Col32IdentificacionFid are strings that start as null.
        /// Col31 has a type field beside it (Col30), while Col32 has none.
        /// </summary>
        private string m35Col31IdentificacionDep;
        
        private string m35Col32IdentificacionFid;
        
        /// <summary>
        /// Plain int as well; an unset value reads as 0.
        /// </summary>
        private int m35Col33IdTipoIdentPartic;
        
        /// <summary>
        /// m35Col34IdentificacionPartic pairs by name with the int in m35Col33IdTipoIdentPartic.
        /// Neither field validates the other.
        /// </summary>
        private string m35Col34IdentificacionPartic;
        
        /// <summary>
        /// Each property is a data member, so its name is the serialized member name by default.
        /// Renaming a property breaks the serialized form for anything that reads or writes it by
        /// name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdTipoIdent {
            // Getters return the field directly, with no conversion or default substitution, so a
            // null stored here is exactly what every reader sees.
            get {
                return this.idTipoIdent;
            }
            set {
                // The field is written only when ValueComparer.AreEqual returns false for the new and
                // current values. Every setter below follows the same pattern, so a setter that
                // skips this check would not behave like the rest.
                if ((ValueComparer.AreEqual(value, this.idTipoIdent) == false)) {
                    // When AreEqual reports the values as equal, the assignment is skipped and the
                    // stored value stays as it was. Property data members are filled through their
                    // setters during data-contract deserialization, so the same check also runs
                    // while serialized data is being read.
                    this.idTipoIdent = value;
                }
            }
        }
        
        /// <summary>
        /// No data member here sets an Order. DataContractSerializer therefore writes them in
        /// ordinal name order, not in declaration order, so Identificacion is not the second
        /// element in the output.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion {
            get {
                return this.identificacion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.identificacion) == false)) {
                    this.identificacion = value;
                }
            }
        }
        
        /// <summary>
        /// In ordinal order, DVCliente comes before Direccion, because uppercase 'V' sorts before
        /// lowercase 'i'. A reader that expects a fixed element order must follow that rule, not
        /// the order of the declarations.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DVCliente {
            get {
                return this.dvCliente;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.dvCliente) == false)) {
                    this.dvCliente = value;
                }
            }
        }
        
        /// <summary>
        /// Strings pass through the setter unchanged. No trimming or case change happens here, so a
        /// value with a leading space is stored with that space.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellido1 {
            get {
                return this.apellido1;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.apellido1) == false)) {
                    this.apellido1 = value;
                }
            }
        }
        
        /// <summary>
        /// In serialized output, Apellido2 comes right after Apellido1, since the two names differ
        /// only in their last character.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellido2 {
            get {
                return this.apellido2;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.apellido2) == false)) {
                    this.apellido2 = value;
                }
            }
        }
        
        /// <summary>
        /// Leaving Nombre2 unset keeps it null. The serializer still writes it, as a nil element,
        /// because EmitDefaultValue is left at its default of true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre1 {
            get {
                return this.nombre1;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.nombre1) == false)) {
                    this.nombre1 = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre2 {
            get {
                return this.nombre2;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.nombre2) == false)) {
                    this.nombre2 = value;
                }
            }
        }
        
        /// <summary>
        /// Setting RazonSocial clears none of the personal name parts, and setting those leaves
        /// RazonSocial alone; the record holds whatever combination was assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RazonSocial {
            get {
                return this.razonSocial;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.razonSocial) == false)) {
                    this.razonSocial = value;
                }
            }
        }
        
        /// <summary>
        /// With IsReference=true on the class, DataContractSerializer gives each instance an id
        /// when writing. The same record appearing twice in one object graph is written once and
        /// then referenced. String members such as Direccion are still written as ordinary values
        /// inside that one element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion {
            get {
                return this.direccion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.direccion) == false)) {
                    this.direccion = value;
                }
            }
        }
        
        /// <summary>
        /// In ordinal order, Direccion comes before DireccionFormato1 and DireccionFormato2,
        /// because a name that is a prefix of another sorts first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFormato1 {
            get {
                return this.direccionFormato1;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.direccionFormato1) == false)) {
                    this.direccionFormato1 = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFormato2 {
            get {
                return this.direccionFormato2;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.direccionFormato2) == false)) {
                    this.direccionFormato2 = value;
                }
            }
        }
        
        /// <summary>
        /// NomTipoIdent is serialized apart from IdTipoIdent. In ordinal order, IdTipoIdent comes
        /// well before NomTipoIdent, so the two parts of the identification type are not next to
        /// each other in the output.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoIdent {
            get {
                return this.nomTipoIdent;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.nomTipoIdent) == false)) {
                    this.nomTipoIdent = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefonos {
            get {
                return this.telefonos;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.telefonos) == false)) {
                    this.telefonos = value;
                }
            }
        }
        
        /// <summary>
        /// The capital M is part of the contract. EMail and Email would be different member names,
        /// because data member names are matched case-sensitively.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EMail {
            get {
                return this.eMail;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.eMail) == false)) {
                    this.eMail = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a row can carry no value here; keep the nullability when mapping from a
        /// source column that allows nulls.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vigencia {
            get {
                return this.vigencia;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.vigencia) == false)) {
                    this.vigencia = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, unlike most amounts in this record; null and 0 are different values
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TarifaIca {
            get {
                return this.tarifaIca;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.tarifaIca) == false)) {
                    this.tarifaIca = value;
                }
            }
        }
        
        /// <summary>
        /// TarifaAplicada is held as text, so any formatting in it, such as a decimal comma or a
        /// percent sign, is kept as given and is not converted to or from TarifaIca.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TarifaAplicada {
            get {
                return this.tarifaAplicada;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.tarifaAplicada) == false)) {
                    this.tarifaAplicada = value;
                }
            }
        }
        
        /// <summary>
        /// NombreCompleto is stored separately, so a record read back from serialized data has the
        /// NombreCompleto that was written, even if the name parts in the same record say something
        /// else.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreCompleto {
            get {
                return this.nombreCompleto;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.nombreCompleto) == false)) {
                    this.nombreCompleto = value;
                }
            }
        }
        
        /// <summary>
        /// In ordinal order the code members are written as CodCiudad, CodConcepto, CodDpto,
        /// CodMunicipio, then CodigoPais. Every uppercase letter sorts before lowercase 'i', which
        /// is why CodigoPais comes last.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCiudad {
            get {
                return this.codCiudad;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.codCiudad) == false)) {
                    this.codCiudad = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodDpto {
            get {
                return this.codDpto;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.codDpto) == false)) {
                    this.codDpto = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodMunicipio {
            get {
                return this.codMunicipio;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.codMunicipio) == false)) {
                    this.codMunicipio = value;
                }
            }
        }
        
        /// <summary>
        /// As a nullable int, CodigoPais loses any leading zero, unlike the string codes above:
        /// text "007" assigned through an int conversion reads here as 7.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoPais {
            get {
                return this.codigoPais;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.codigoPais) == false)) {
                    this.codigoPais = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodConcepto {
            get {
                return this.codConcepto;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.codConcepto) == false)) {
                    this.codConcepto = value;
                }
            }
        }
        
        /// <summary>
        /// IdConcepto is a plain int, so 0 is what an unset concept reads as. The nullable
        /// IdCliente below can be null instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdConcepto {
            get {
                return this.idConcepto;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.idConcepto) == false)) {
                    this.idConcepto = value;
                }
            }
        }
        
        /// <summary>
        /// When null, IdCliente is written as a nil element. A consumer that maps it to a
        /// non-nullable int must choose a default, since null has no int value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCliente {
            get {
                return this.idCliente;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.idCliente) == false)) {
                    this.idCliente = value;
                }
            }
        }
        
        /// <summary>
        /// This is a nullable int, not a bool, so any integer or null can be stored here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EsCuantiaMayor {
            get {
                return this.esCuantiaMayor;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.esCuantiaMayor) == false)) {
                    this.esCuantiaMayor = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConceptoPagoCuenta {
            get {
                return this.conceptoPagoCuenta;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.conceptoPagoCuenta) == false)) {
                    this.conceptoPagoCuenta = value;
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike the nullable M1 amounts; unset reads as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTotalDevRebDes {
            get {
                return this.valorTotalDevRebDes;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.valorTotalDevRebDes) == false)) {
                    this.valorTotalDevRebDes = value;
                }
            }
        }
        
        /// <summary>
        /// Columns 1 to 9 of M1 are nullable, while columns 10 and 11 are plain decimal. A consumer
        /// must handle null for these nine, and should not treat null as 0 unless it chooses to.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col1_PagoDeducible {
            // M1_Col1_PagoDeducible returns null until a value has been stored. Callers can use
            // GetValueOrDefault() to read 0 instead, or HasValue to tell the two cases apart.
            get {
                return this.m1Col1PagoDeducible;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col1PagoDeducible) == false)) {
                    this.m1Col1PagoDeducible = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col2_PagoNoDeducible {
            get {
                return this.m1Col2PagoNoDeducible;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col2PagoNoDeducible) == false)) {
                    this.m1Col2PagoNoDeducible = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col3_IvaDeducible {
            get {
                return this.m1Col3IvaDeducible;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col3IvaDeducible) == false)) {
                    this.m1Col3IvaDeducible = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col4_IvaNoDeducible {
            get {
                return this.m1Col4IvaNoDeducible;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col4IvaNoDeducible) == false)) {
                    this.m1Col4IvaNoDeducible = value;
                }
            }
        }
        
        /// <summary>
        /// Columns 5 and 6 are separate values, and the class does not check how they relate to
        /// each other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col5_ReteFteAplicada {
            get {
                return this.m1Col5ReteFteAplicada;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col5ReteFteAplicada) == false)) {
                    this.m1Col5ReteFteAplicada = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col6_ReteFteAsumida {
            get {
                return this.m1Col6ReteFteAsumida;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col6ReteFteAsumida) == false)) {
                    this.m1Col6ReteFteAsumida = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col7_ReteIvaRegComun {
            get {
                return this.m1Col7ReteIvaRegComun;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col7ReteIvaRegComun) == false)) {
                    this.m1Col7ReteIvaRegComun = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col8_ReteIvaRegSimpC {
            get {
                return this.m1Col8ReteIvaRegSimpC;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col8ReteIvaRegSimpC) == false)) {
                    this.m1Col8ReteIvaRegSimpC = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> M1_Col9_ReteFteIvaNoDomic {
            get {
                return this.m1Col9ReteFteIvaNoDomic;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col9ReteFteIvaNoDomic) == false)) {
                    this.m1Col9ReteFteIvaNoDomic = value;
                }
            }
        }
        
        /// <summary>
        /// From this column on, M1 amounts are non-nullable and default to 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M1_Col10_ReteFteCREEAplicada {
            get {
                return this.m1Col10ReteFteCREEAplicada;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col10ReteFteCREEAplicada) == false)) {
                    this.m1Col10ReteFteCREEAplicada = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M1_Col11_ReteFteCREEAsumida {
            get {
                return this.m1Col11ReteFteCREEAsumida;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m1Col11ReteFteCREEAsumida) == false)) {
                    this.m1Col11ReteFteCREEAsumida = value;
                }
            }
        }
        
        /// <summary>
        /// Plain decimal: assigning 0 and never assigning a value give the same reading of 0. Both
        /// are written as 0 when serialized, because default values are emitted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M3_Col1_ValorPagoAbono {
            get {
                return this.m3Col1ValorPagoAbono;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m3Col1ValorPagoAbono) == false)) {
                    this.m3Col1ValorPagoAbono = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M3_Col2_Retencion {
            get {
                return this.m3Col2Retencion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m3Col2Retencion) == false)) {
                    this.m3Col2Retencion = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M4_Col1_ValorAcumPago {
            get {
                return this.m4Col1ValorAcumPago;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m4Col1ValorAcumPago) == false)) {
                    this.m4Col1ValorAcumPago = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M4_Col2_ValorDctoTrib {
            get {
                return this.m4Col2ValorDctoTrib;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m4Col2ValorDctoTrib) == false)) {
                    this.m4Col2ValorDctoTrib = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M5_Col1_ValorImptoDesc {
            get {
                return this.m5Col1ValorImptoDesc;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m5Col1ValorImptoDesc) == false)) {
                    this.m5Col1ValorImptoDesc = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M5_Col2_IvaResDev {
            get {
                return this.m5Col2IvaResDev;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m5Col2IvaResDev) == false)) {
                    this.m5Col2IvaResDev = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M5_Col3_IvaMayorVCG {
            get {
                return this.m5Col3IvaMayorVCG;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m5Col3IvaMayorVCG) == false)) {
                    this.m5Col3IvaMayorVCG = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M6_Col1_ImptoGenerado {
            get {
                return this.m6Col1ImptoGenerado;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m6Col1ImptoGenerado) == false)) {
                    this.m6Col1ImptoGenerado = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M6_Col2_IvaRecup {
            get {
                return this.m6Col2IvaRecup;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m6Col2IvaRecup) == false)) {
                    this.m6Col2IvaRecup = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M6_Col3_ImptoConsumo {
            get {
                return this.m6Col3ImptoConsumo;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m6Col3ImptoConsumo) == false)) {
                    this.m6Col3ImptoConsumo = value;
                }
            }
        }
        
        /// <summary>
        /// For the M7 group, serialized order matches column order, Col1 through Col7, because all
        /// of its column numbers are single digits.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M7_Col1_IngBrutOpPropias {
            get {
                return this.m7Col1IngBrutOpPropias;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m7Col1IngBrutOpPropias) == false)) {
                    this.m7Col1IngBrutOpPropias = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M7_Col2_IngBrutConsorcio {
            get {
                return this.m7Col2IngBrutConsorcio;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m7Col2IngBrutConsorcio) == false)) {
                    this.m7Col2IngBrutConsorcio = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M7_Col3_IngContMandato {
            get {
                return this.m7Col3IngContMandato;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m7Col3IngContMandato) == false)) {
                    this.m7Col3IngContMandato = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M7_Col4_IngExploracion {
            get {
                return this.m7Col4IngExploracion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m7Col4IngExploracion) == false)) {
                    this.m7Col4IngExploracion = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M7_Col5_IngPorFiducia {
            get {
                return this.m7Col5IngPorFiducia;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m7Col5IngPorFiducia) == false)) {
                    this.m7Col5IngPorFiducia = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M7_Col6_IngRecPorTerceros {
            get {
                return this.m7Col6IngRecPorTerceros;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m7Col6IngRecPorTerceros) == false)) {
                    this.m7Col6IngRecPorTerceros = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M7_Col7_IngTercDevRebDctos {
            get {
                return this.m7Col7IngTercDevRebDctos;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m7Col7IngTercDevRebDctos) == false)) {
                    this.m7Col7IngTercDevRebDctos = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M8_Col1_Saldo {
            get {
                return this.m8Col1Saldo;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m8Col1Saldo) == false)) {
                    this.m8Col1Saldo = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M9_Col1_Saldo {
            get {
                return this.m9Col1Saldo;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m9Col1Saldo) == false)) {
                    this.m9Col1Saldo = value;
                }
            }
        }
        
        /// <summary>
        /// In ordinal order, M10_Col1_ValorNominalAccion is written before M1_Col1_PagoDeducible,
        /// because the digit '0' sorts before '_'. Likewise M11, M12, M15, M16, M18 and M19 come
        /// before M1_, and M32 to M35 come before M3_.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M10_Col1_ValorNominalAccion {
            get {
                return this.m10Col1ValorNominalAccion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m10Col1ValorNominalAccion) == false)) {
                    this.m10Col1ValorNominalAccion = value;
                }
            }
        }
        
        /// <summary>
        /// Col2 and Col3 are both decimals that are set separately. Neither is computed from the
        /// other in this class, so a caller must keep them consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M10_Col2_PorcParti {
            get {
                return this.m10Col2PorcParti;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m10Col2PorcParti) == false)) {
                    this.m10Col2PorcParti = value;
                }
            }
        }
        
        /// <summary>
        /// decimal keeps trailing zeros in its scale, so 0.50m and 0.5m are equal in value but
        /// print differently. Which form ends up stored depends on what the setter receives and on
        /// what AreEqual treats as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M10_Col3_PorcPartiDec {
            get {
                return this.m10Col3PorcPartiDec;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m10Col3PorcPartiDec) == false)) {
                    this.m10Col3PorcPartiDec = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M10_Col4_ValorPrimaAccion {
            get {
                return this.m10Col4ValorPrimaAccion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m10Col4ValorPrimaAccion) == false)) {
                    this.m10Col4ValorPrimaAccion = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M11_Col1_Saldo {
            get {
                return this.m11Col1Saldo;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m11Col1Saldo) == false)) {
                    this.m11Col1Saldo = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M12_Col1_Valor {
            get {
                return this.m12Col1Valor;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m12Col1Valor) == false)) {
                    this.m12Col1Valor = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M15_Col1_Valor {
            get {
                return this.m15Col1Valor;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m15Col1Valor) == false)) {
                    this.m15Col1Valor = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M16_Col1_ValorBruto {
            get {
                return this.m16Col1ValorBruto;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m16Col1ValorBruto) == false)) {
                    this.m16Col1ValorBruto = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M18_Col1_ValorBase {
            get {
                return this.m18Col1ValorBase;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m18Col1ValorBase) == false)) {
                    this.m18Col1ValorBase = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M18_Col2_Retencion {
            get {
                return this.m18Col2Retencion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m18Col2Retencion) == false)) {
                    this.m18Col2Retencion = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M19_Col1_ValorBase {
            get {
                return this.m19Col1ValorBase;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m19Col1ValorBase) == false)) {
                    this.m19Col1ValorBase = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M19_Col2_Retencion {
            get {
                return this.m19Col2Retencion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m19Col2Retencion) == false)) {
                    this.m19Col2Retencion = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M32_Col1_PagoOAbonoCuenta {
            get {
                return this.m32Col1PagoOAbonoCuenta;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m32Col1PagoOAbonoCuenta) == false)) {
                    this.m32Col1PagoOAbonoCuenta = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M32_Col2_IVAMayorValorCosto {
            get {
                return this.m32Col2IVAMayorValorCosto;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m32Col2IVAMayorValorCosto) == false)) {
                    this.m32Col2IVAMayorValorCosto = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M32_Col3_ReteFtePracticadaRenta {
            get {
                return this.m32Col3ReteFtePracticadaRenta;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m32Col3ReteFtePracticadaRenta) == false)) {
                    this.m32Col3ReteFtePracticadaRenta = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M32_Col4_ReteFteAsumidaRenta {
            get {
                return this.m32Col4ReteFteAsumidaRenta;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m32Col4ReteFteAsumidaRenta) == false)) {
                    this.m32Col4ReteFteAsumidaRenta = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M32_Col5_ReteFtePracticadaRegComun {
            get {
                return this.m32Col5ReteFtePracticadaRegComun;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m32Col5ReteFtePracticadaRegComun) == false)) {
                    this.m32Col5ReteFtePracticadaRegComun = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M32_Col6_ReteFtePracticadaNoDomic {
            get {
                return this.m32Col6ReteFtePracticadaNoDomic;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m32Col6ReteFtePracticadaNoDomic) == false)) {
                    this.m32Col6ReteFtePracticadaNoDomic = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M33_Col1_ValorOperacion {
            get {
                return this.m33Col1ValorOperacion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col1ValorOperacion) == false)) {
                    this.m33Col1ValorOperacion = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M33_Col2_ValorIngresoTercero {
            get {
                return this.m33Col2ValorIngresoTercero;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col2ValorIngresoTercero) == false)) {
                    this.m33Col2ValorIngresoTercero = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M33_Col3_ValorReteTercero {
            get {
                return this.m33Col3ValorReteTercero;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col3ValorReteTercero) == false)) {
                    this.m33Col3ValorReteTercero = value;
                }
            }
        }
        
        /// <summary>
        /// This is the only M33 column typed int; the other identification parts of M33 are strings
        /// and can be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int M33_Col4_IdTipoIdentIng {
            get {
                return this.m33Col4IdTipoIdentIng;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col4IdTipoIdentIng) == false)) {
                    this.m33Col4IdTipoIdentIng = value;
                }
            }
        }
        
        /// <summary>
        /// Ordinal order writes M33_Col10_RazonSocialIng before M33_Col1_ValorOperacion, because
        /// '0' sorts before '_'. The rest follow as Col2 to Col9.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M33_Col5_IdentificacionIng {
            get {
                return this.m33Col5IdentificacionIng;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col5IdentificacionIng) == false)) {
                    this.m33Col5IdentificacionIng = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M33_Col6_Apellido1Ing {
            get {
                return this.m33Col6Apellido1Ing;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col6Apellido1Ing) == false)) {
                    this.m33Col6Apellido1Ing = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M33_Col7_Apellido2Ing {
            get {
                return this.m33Col7Apellido2Ing;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col7Apellido2Ing) == false)) {
                    this.m33Col7Apellido2Ing = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M33_Col8_Nombre1Ing {
            get {
                return this.m33Col8Nombre1Ing;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col8Nombre1Ing) == false)) {
                    this.m33Col8Nombre1Ing = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M33_Col9_Nombre2Ing {
            get {
                return this.m33Col9Nombre2Ing;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col9Nombre2Ing) == false)) {
                    this.m33Col9Nombre2Ing = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M33_Col10_RazonSocialIng {
            get {
                return this.m33Col10RazonSocialIng;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m33Col10RazonSocialIng) == false)) {
                    this.m33Col10RazonSocialIng = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M34_Col1_ValorIngresoNoConst {
            get {
                return this.m34Col1ValorIngresoNoConst;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m34Col1ValorIngresoNoConst) == false)) {
                    this.m34Col1ValorIngresoNoConst = value;
                }
            }
        }
        
        /// <summary>
        /// Ordinal order writes M35 columns 10 to 19 before Col1_, columns 20 to 29 before Col2_,
        /// and columns 30 to 34 before Col3_, followed by Col4_ to Col9_. Element order in the
        /// output therefore differs widely from column order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col1_PagosSalarios {
            get {
                return this.m35Col1PagosSalarios;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col1PagosSalarios) == false)) {
                    this.m35Col1PagosSalarios = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col2_PagosEmolEclesiast {
            get {
                return this.m35Col2PagosEmolEclesiast;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col2PagosEmolEclesiast) == false)) {
                    this.m35Col2PagosEmolEclesiast = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col3_PagosBonosEtc {
            get {
                return this.m35Col3PagosBonosEtc;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col3PagosBonosEtc) == false)) {
                    this.m35Col3PagosBonosEtc = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col4_ExcesoAlimentacion41U {
            get {
                return this.m35Col4ExcesoAlimentacion41U;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col4ExcesoAlimentacion41U) == false)) {
                    this.m35Col4ExcesoAlimentacion41U = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col5_PagosHonorarios {
            get {
                return this.m35Col5PagosHonorarios;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col5PagosHonorarios) == false)) {
                    this.m35Col5PagosHonorarios = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col6_PagosServicios {
            get {
                return this.m35Col6PagosServicios;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col6PagosServicios) == false)) {
                    this.m35Col6PagosServicios = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col7_PagosComisiones {
            get {
                return this.m35Col7PagosComisiones;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col7PagosComisiones) == false)) {
                    this.m35Col7PagosComisiones = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col8_PagosPrestSociales {
            get {
                return this.m35Col8PagosPrestSociales;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col8PagosPrestSociales) == false)) {
                    this.m35Col8PagosPrestSociales = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col9_PagosViaticos {
            get {
                return this.m35Col9PagosViaticos;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col9PagosViaticos) == false)) {
                    this.m35Col9PagosViaticos = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col10_PagosGastosRepre {
            get {
                return this.m35Col10PagosGastosRepre;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col10PagosGastosRepre) == false)) {
                    this.m35Col10PagosGastosRepre = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col11_PagosCompensAsoc {
            get {
                return this.m35Col11PagosCompensAsoc;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col11PagosCompensAsoc) == false)) {
                    this.m35Col11PagosCompensAsoc = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col12_ApoyosEducativos {
            get {
                return this.m35Col12ApoyosEducativos;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col12ApoyosEducativos) == false)) {
                    this.m35Col12ApoyosEducativos = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col13_OtrosPagos {
            get {
                return this.m35Col13OtrosPagos;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col13OtrosPagos) == false)) {
                    this.m35Col13OtrosPagos = value;
                }
            }
        }
        
        /// <summary>
        /// Columns 14 to 16 are stored separately, and no sum of them is kept in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col14_CesantiasPagadas {
            get {
                return this.m35Col14CesantiasPagadas;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col14CesantiasPagadas) == false)) {
                    this.m35Col14CesantiasPagadas = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col15_CesantiasConsFondo {
            get {
                return this.m35Col15CesantiasConsFondo;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col15CesantiasConsFondo) == false)) {
                    this.m35Col15CesantiasConsFondo = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col16_CesantiasRegTrad {
            get {
                return this.m35Col16CesantiasRegTrad;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col16CesantiasRegTrad) == false)) {
                    this.m35Col16CesantiasRegTrad = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col17_PensionesJubilacion {
            get {
                return this.m35Col17PensionesJubilacion;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col17PensionesJubilacion) == false)) {
                    this.m35Col17PensionesJubilacion = value;
                }
            }
        }
        
        /// <summary>
        /// This total is stored as given. It is not computed from the other M35 columns in this
        /// class, so changing a component does not update it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col18_TotalIngBrutosRT {
            get {
                return this.m35Col18TotalIngBrutosRT;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col18TotalIngBrutosRT) == false)) {
                    this.m35Col18TotalIngBrutosRT = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col19_AporteSaludTrab {
            get {
                return this.m35Col19AporteSaludTrab;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col19AporteSaludTrab) == false)) {
                    this.m35Col19AporteSaludTrab = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col20_AportePensTrab {
            get {
                return this.m35Col20AportePensTrab;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col20AportePensTrab) == false)) {
                    this.m35Col20AportePensTrab = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col21_AporteVolRAIS {
            get {
                return this.m35Col21AporteVolRAIS;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col21AporteVolRAIS) == false)) {
                    this.m35Col21AporteVolRAIS = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col22_AportePensVol {
            get {
                return this.m35Col22AportePensVol;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col22AportePensVol) == false)) {
                    this.m35Col22AportePensVol = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col23_AporteCuentaAFC {
            get {
                return this.m35Col23AporteCuentaAFC;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col23AporteCuentaAFC) == false)) {
                    this.m35Col23AporteCuentaAFC = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col24_AporteCuentaAVC {
            get {
                return this.m35Col24AporteCuentaAVC;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col24AporteCuentaAVC) == false)) {
                    this.m35Col24AporteCuentaAVC = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col25_ReteFteRentaTrabajo {
            get {
                return this.m35Col25ReteFteRentaTrabajo;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col25ReteFteRentaTrabajo) == false)) {
                    this.m35Col25ReteFteRentaTrabajo = value;
                }
            }
        }
        
        /// <summary>
        /// The property name is M35_Col26_IVA_MayorCosto while the field is m35Col26IvaMayorCosto.
        /// The serialized name follows the property, so the extra underscore and capitals are part
        /// of the contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col26_IVA_MayorCosto {
            get {
                return this.m35Col26IvaMayorCosto;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col26IvaMayorCosto) == false)) {
                    this.m35Col26IvaMayorCosto = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col27_ReteIVA {
            get {
                return this.m35Col27ReteIVA;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col27ReteIVA) == false)) {
                    this.m35Col27ReteIVA = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col28_AlimentHasta41UVT {
            get {
                return this.m35Col28AlimentHasta41UVT;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col28AlimentHasta41UVT) == false)) {
                    this.m35Col28AlimentHasta41UVT = value;
                }
            }
        }
        
        /// <summary>
        /// No other field in this class holds inputs this value could be derived from; it is stored
        /// as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M35_Col29_IngresoProm6Meses {
            get {
                return this.m35Col29IngresoProm6Meses;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col29IngresoProm6Meses) == false)) {
                    this.m35Col29IngresoProm6Meses = value;
                }
            }
        }
        
        /// <summary>
        /// Dependent, fiduciary and participant identification are split into an int type and
        /// string numbers. An empty identification can still carry a 0 type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int M35_Col30_IdTipoIdentDep {
            get {
                return this.m35Col30IdTipoIdentDep;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col30IdTipoIdentDep) == false)) {
                    this.m35Col30IdTipoIdentDep = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M35_Col31_IdentificacionDep {
            get {
                return this.m35Col31IdentificacionDep;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col31IdentificacionDep) == false)) {
                    this.m35Col31IdentificacionDep = value;
                }
            }
        }
        
        /// <summary>
        /// Col32 has no matching type field, unlike Col31 and Col34, so this record carries no type
        /// for it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M35_Col32_IdentificacionFid {
            get {
                return this.m35Col32IdentificacionFid;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col32IdentificacionFid) == false)) {
                    this.m35Col32IdentificacionFid = value;
                }
            }
        }
        
        /// <summary>
        /// M35_Col33_IdTipoIdentPartic reads 0 until set, the same default as Col30. The two type
        /// fields are independent, and one being set says nothing about the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int M35_Col33_IdTipoIdentPartic {
            get {
                return this.m35Col33IdTipoIdentPartic;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col33IdTipoIdentPartic) == false)) {
                    this.m35Col33IdTipoIdentPartic = value;
                }
            }
        }
        
        /// <summary>
        /// This is the last data member declared. A member added after it would still be placed by
        /// name in the serialized output, not at the end, unless it were given an Order, which puts
        /// it after every member that has none.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string M35_Col34_IdentificacionPartic {
            get {
                return this.m35Col34IdentificacionPartic;
            }
            set {
                if ((ValueComparer.AreEqual(value, this.m35Col34IdentificacionPartic) == false)) {
                    // As with every setter here, nothing else happens on a change: no event, flag
                    // or related field is updated. Code that needs to know whether a value changed
                    // has to compare the values before and after itself.
                    this.m35Col34IdentificacionPartic = value;
                }
            }
        }
    }
}
