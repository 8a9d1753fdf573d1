/*
 * Carries one flat record of account, customer, document and amount values as a data contract,
 * storing and returning what it is given with no other logic. Each value sits in a private field
 * behind a public data-member property, and DataContractSerializer goes through those properties,
 * so getters run when a message is written and setters run when one is read. Strings are guarded
 * by a reference test and all other types by Equals, and a field is written only when that test
 * reports a difference. No property reads or changes another, and no call order is needed.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Serialized by DataContractSerializer with IsReference = true, so each instance gets an id
    /// and later appearances of the same object in one graph are written as references to it.
    /// Clients must be able to read those id and ref attributes, and turning this off would change
    /// the wire format. The serializer creates instances without running a constructor, so every
    /// field starts at its type default until a member is read from the message. None of the
    /// DataMember attributes sets Name or Order. Each element is named after its property and
    /// elements are ordered alphabetically, so renaming a property changes the contract seen by
    /// clients.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class GetEstadoCuentaFechaCorte_Result
    {
        /// <summary>
        /// Backing fields are not serialized directly; only the DataMember properties below are. A
        /// field renamed here leaves the wire format alone as long as its property keeps its name.
        /// </summary>
        private string codCuentaField;

        /// <summary>
        /// Like every string field here it starts as null, and null and an empty string stay
        /// distinct. With EmitDefaultValue left at its default of true, null is written as an
        /// element marked nil, while an empty string is written as an empty element.
        /// </summary>
        private string nomCuentaField;

        /// <summary>
        /// A non-nullable int. When the element is absent from an incoming message it stays 0, so a
        /// reader cannot tell a missing value from a real 0.
        /// </summary>
        private int idCuentaTipoField;

        /// <summary>
        /// Any text is accepted and sent as assigned. No set of allowed values is checked here, so
        /// differences in case or trailing spaces reach the client unchanged.
        /// </summary>
        private string tipoField;

        /// <summary>
        /// Nullable, unlike IdCliente, IdEncab and IdDocumento. Null is a valid state here, and
        /// consumers have to handle it before using the value.
        /// </summary>
        private System.Nullable<int> idAbonaDocField;

        /// <summary>
        /// Non-nullable like IdCuentaTipo. Because EmitDefaultValue is true, a 0 held here is still
        /// written as an explicit 0 element, so a receiver sees a value even when none was ever
        /// assigned.
        /// </summary>
        private int idClienteField;

        /// <summary>
        /// Nullable, so a missing or nil element reads back as null instead of 0. Lifted arithmetic
        /// carries that null along: with Saldo null and SaldoExt 10m, Saldo + SaldoExt is null, not
        /// 10m. Code that totals amounts must decide how to treat null first.
        /// </summary>
        private System.Nullable<decimal> saldoField;

        /// <summary>
        /// Vence and Fecha are stored independently. Nothing here checks that one falls before the
        /// other or that either is set.
        /// </summary>
        private System.Nullable<System.DateTime> venceField;

        /// <summary>
        /// Null and 0 are different states here. Dias.GetValueOrDefault() turns a missing value
        /// into 0, and the result cannot be told apart from a real 0.
        /// </summary>
        private System.Nullable<int> diasField;

        /// <summary>
        /// Nombres and Apellidos are separate strings. Either can be null while the other holds
        /// text, and neither setter touches the other.
        /// </summary>
        private string nombresField;

        private string apellidosField;

        private string nomCompletoField;

        /// <summary>
        /// Stored independently of IdDocumento and NumDocumento. No rule links the three, so each
        /// must be set on its own.
        /// </summary>
        private string codDocumentoField;

        private System.Nullable<System.DateTime> fechaField;

        /// <summary>
        /// A string despite its Id prefix, unlike the int IdCliente or IdEncab. It can be null, and
        /// its setter compares references rather than values.
        /// </summary>
        private string idPrefijoField;

        /// <summary>
        /// Held as int, while NumDocumentoExt is a string, so the two cannot be compared or merged
        /// without a conversion.
        /// </summary>
        private int numDocumentoField;

        /// <summary>
        /// Can be null or empty while NumDocumento holds any int, including 0. The two are set and
        /// sent independently.
        /// </summary>
        private string numDocumentoExtField;

        /// <summary>
        /// Like IdCliente and IdDocumento, it starts at 0 on every new instance, so a 0 here cannot
        /// be told apart from an id that was never set.
        /// </summary>
        private int idEncabField;

        private int idDocumentoField;

        /// <summary>
        /// NomZona1 and DescripNum are plain strings with no lookup or validation in this class.
        /// </summary>
        private string nomZona1Field;

        private string descripNumField;

        /// <summary>
        /// The six PorVencerCol and six VencidaCol fields are independent values. Nothing in this
        /// class checks that they add up to Saldo, so any total has to be computed and checked by
        /// the code that fills them.
        /// </summary>
        private System.Nullable<decimal> porVencerCol1Field;

        /// <summary>
        /// The PorVencerCol fields hold bare amounts with no dates of their own. Which period each
        /// column covers is not recorded in this class.
        /// </summary>
        private System.Nullable<decimal> porVencerCol2Field;

        private System.Nullable<decimal> porVencerCol3Field;

        private System.Nullable<decimal> porVencerCol4Field;

        private System.Nullable<decimal> porVencerCol5Field;

        private System.Nullable<decimal> porVencerCol6Field;

        /// <summary>
        /// The six VencidaCol fields are separate named fields rather than an array, so a total has
        /// to name each one. Summing VencidaCol1 through VencidaCol6 with the + operator gives null
        /// as soon as any single column is null.
        /// </summary>
        private System.Nullable<decimal> vencidaCol1Field;

        private System.Nullable<decimal> vencidaCol2Field;

        private System.Nullable<decimal> vencidaCol3Field;

        private System.Nullable<decimal> vencidaCol4Field;

        private System.Nullable<decimal> vencidaCol5Field;

        private System.Nullable<decimal> vencidaCol6Field;

        /// <summary>
        /// Nullable even though ValorTRM is not, so a row can hold a rate of 3900m with SaldoExt
        /// null. A null here is written as a nil element, not as 0.
        /// </summary>
        private System.Nullable<decimal> saldoExtField;

        /// <summary>
        /// The only non-nullable decimal in the class. An absent element yields 0, and any division
        /// by this value has to guard against that 0.
        /// </summary>
        private decimal valorTRMField;

        /// <summary>
        /// Plain text with no tie to ValorTRM. A null or empty name here says nothing about whether
        /// ValorTRM is 0.
        /// </summary>
        private string nomMoneda1Field;

        /// <summary>
        /// These Ext columns mirror the local columns one for one. The class never derives one set
        /// from the other through ValorTRM, so both sets must be filled by the producer.
        /// </summary>
        private System.Nullable<decimal> porVencerCol1ExtField;

        private System.Nullable<decimal> porVencerCol2ExtField;

        private System.Nullable<decimal> porVencerCol3ExtField;

        private System.Nullable<decimal> porVencerCol4ExtField;

        private System.Nullable<decimal> porVencerCol5ExtField;

        private System.Nullable<decimal> porVencerCol6ExtField;

        /// <summary>
        /// Each Ext column is nullable on its own. VencidaCol1 can hold 100m while VencidaCol1Ext
        /// is null, and the class sends both exactly as they are.
        /// </summary>
        private System.Nullable<decimal> vencidaCol1ExtField;

        private System.Nullable<decimal> vencidaCol2ExtField;

        private System.Nullable<decimal> vencidaCol3ExtField;

        private System.Nullable<decimal> vencidaCol4ExtField;

        private System.Nullable<decimal> vencidaCol5ExtField;

        private System.Nullable<decimal> vencidaCol6ExtField;

        private System.Nullable<decimal> creditoDetField;

        private System.Nullable<decimal> debitoDetField;

        /// <summary>
        /// Held apart from Saldo and SaldoIni. No rule in this class ties these balances to each
        /// other, so any check that they reconcile has to be computed by the code that reads them.
        /// </summary>
        private System.Nullable<decimal> saldoDetField;

        /// <summary>
        /// The three NomAgrup strings are independent. Any one can be null while the others hold
        /// text, and no fallback from one to another happens here.
        /// </summary>
        private string nomAgrup1Field;

        private string nomAgrup2Field;

        private string nomAgrup3Field;

        /// <summary>
        /// Direccion, Telefonos, Celular, NomCiudad and EMail are raw strings. No format, length or
        /// validity check is applied, so any text, an empty string or null is stored as given.
        /// </summary>
        private string direccionField;

        private string telefonosField;

        private string celularField;

        /// <summary>
        /// IsReference covers only instances of this class, so strings are written in full wherever
        /// they occur. Two rows holding the same NomCiudad string each carry its complete text.
        /// </summary>
        private string nomCiudadField;

        private string eMailField;

        private System.Nullable<decimal> interesesField;

        private string docReferenciaField;

        /// <summary>
        /// A string kept apart from the int IdCliente and never compared with it. Being text, it
        /// keeps leading zeros, so "007" stays "007" where an int would become 7.
        /// </summary>
        private string identificacionField;

        /// <summary>
        /// TasaMoraParteSuperior and TasaMoraParteInferior are stored as given. No ordering between
        /// the two is enforced here, so code that treats one as an upper bound must check it
        /// itself.
        /// </summary>
        private System.Nullable<decimal> tasaMoraParteSuperiorField;

        private System.Nullable<decimal> tasaMoraParteInferiorField;

        /// <summary>
        /// Nullable and set independently of the two TasaMora values. A null here does not mean
        /// they are null, and the reverse also holds.
        /// </summary>
        private System.Nullable<decimal> tarifaMoraField;

        /// <summary>
        /// Separate from Direccion. Neither string is built from the other, so they can differ or
        /// one can be null.
        /// </summary>
        private string dirDocCompletaField;

        /// <summary>
        /// Free text, stored without trimming or a length limit in this class.
        /// </summary>
        private string notaField;

        /// <summary>
        /// A single stored string, like NomCompleto. No separate name parts for it exist here, so
        /// it cannot be rebuilt from other fields.
        /// </summary>
        private string nomCompletoVendField;

        private string identificacionVendField;

        /// <summary>
        /// Nullable like Saldo, so a null starting balance and a zero starting balance stay
        /// distinct when sent.
        /// </summary>
        private System.Nullable<decimal> saldoIniField;

        private System.Nullable<decimal> saldoIniExtField;

        /// <summary>
        /// Declaration order does not decide element order. With no Order set, names sort by
        /// ordinal comparison, so Apellidos is written first and VencidaCol6Ext last. IdPrefijo
        /// comes before Identificacion because uppercase P sorts before lowercase e, and Nombres
        /// follows NomZona1 for the same reason.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCuenta
        {
            get
            {
                // A string property. The setter below compares by reference, not by content.
                return this.codCuentaField;
            }
            set
            {
                // object.ReferenceEquals tests identity. A new string instance with the same
                // characters still passes the test and replaces the stored instance, while
                // assigning the exact same instance, or null over null, does nothing. Either way
                // the value read back always has the same content as the value assigned.
                if ((object.ReferenceEquals(this.codCuentaField, value) != true))
                {
                    this.codCuentaField = value;
                }
            }
        }

        /// <summary>
        /// DataContractSerializer expects elements in that sorted sequence. An element that arrives
        /// out of place is not matched to its property, and the property keeps its default, which
        /// here is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta
        {
            get
            {
                // Returns the stored reference itself. Strings are immutable, so a caller holding
                // it cannot change this field.
                return this.nomCuentaField;
            }
            set
            {
                // Example: the field holds null and "" is assigned. ReferenceEquals(null, "") is
                // false, so "" is stored and later written as an empty element rather than nil.
                if ((object.ReferenceEquals(this.nomCuentaField, value) != true))
                {
                    this.nomCuentaField = value;
                }
            }
        }

        /// <summary>
        /// IsRequired is not set, so it is false. A message that omits IdCuentaTipo deserializes
        /// without an error, and that is how the 0 default reaches callers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCuentaTipo
        {
            get
            {
                return this.idCuentaTipoField;
            }
            set
            {
                // int.Equals compares values, so assigning the current value skips the write with
                // no visible difference. The class raises no change notification, so the guard has
                // no effect beyond the assignment itself.
                if ((this.idCuentaTipoField.Equals(value) != true))
                {
                    this.idCuentaTipoField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo
        {
            get
            {
                // Returns null until a string is assigned or read from a message. Calling
                // Tipo.Equals(...) on that null throws NullReferenceException, while
                // string.Equals(Tipo, ...) does not.
                return this.tipoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tipoField, value) != true))
                {
                    this.tipoField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdAbonaDoc
        {
            get
            {
                // Returns the nullable as stored, so callers must test HasValue first. Reading
                // Value while it is null throws InvalidOperationException.
                return this.idAbonaDocField;
            }
            set
            {
                // Nullable<int>.Equals returns true when both sides are null, or when both have
                // values that are equal. For example, assigning null while the field is null
                // leaves it untouched, and assigning 5 over null stores 5.
                if ((this.idAbonaDocField.Equals(value) != true))
                {
                    this.idAbonaDocField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                // int.Equals(int) compares the numbers directly. Assigning 42 over 42 skips the
                // write, and 0 or -5 over 42 is stored, since no range is checked.
                if ((this.idClienteField.Equals(value) != true))
                {
                    this.idClienteField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Saldo
        {
            get
            {
                // Returns null when nothing was set. Saldo ?? 0m turns that into zero, but it
                // loses the difference between no balance sent and a zero balance.
                return this.saldoField;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.0m and 1.00m is assigned,
                // Equals returns true and 1.0m is kept, so the stored value and its serialized
                // text keep the old number of decimal places. Code that depends on the scale of an
                // amount must not rely on the setter to update it. The same applies to every
                // decimal setter in this class.
                if ((this.saldoField.Equals(value) != true))
                {
                    this.saldoField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Vence
        {
            get
            {
                // Returns the value with the Kind it was stored with. When read from a message, a
                // value ending in Z comes back as Utc, one with an offset as Local, and one with
                // neither as Unspecified.
                return this.venceField;
            }
            set
            {
                // Nullable<DateTime>.Equals compares only Ticks, not Kind. A Utc value assigned
                // over a Local value with the same ticks is therefore skipped, and the old Kind is
                // kept and serialized.
                if ((this.venceField.Equals(value) != true))
                {
                    this.venceField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dias
        {
            get
            {
                // Returned as stored. A negative Dias is possible, because nothing here checks the
                // sign.
                return this.diasField;
            }
            set
            {
                // A stored int, not computed from Vence or Fecha. The class never recalculates it
                // when those dates change, so the producer must keep the three consistent.
                if ((this.diasField.Equals(value) != true))
                {
                    this.diasField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombres
        {
            get
            {
                return this.nombresField;
            }
            set
            {
                // Assigning null over a stored name clears it, since ReferenceEquals of a string
                // and null is false. Assigning the same instance again changes nothing.
                if ((object.ReferenceEquals(this.nombresField, value) != true))
                {
                    this.nombresField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellidos
        {
            get
            {
                return this.apellidosField;
            }
            set
            {
                if ((object.ReferenceEquals(this.apellidosField, value) != true))
                {
                    this.apellidosField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCompleto
        {
            get
            {
                return this.nomCompletoField;
            }
            set
            {
                // Stored separately from Nombres and Apellidos. Setting those two does not update
                // this one.
                if ((object.ReferenceEquals(this.nomCompletoField, value) != true))
                {
                    this.nomCompletoField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodDocumento
        {
            get
            {
                return this.codDocumentoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.codDocumentoField, value) != true))
                {
                    this.codDocumentoField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                // Null until set. Comparing Fecha with Vence through the lifted < operator gives
                // false, not an error, when either side is null.
                return this.fechaField;
            }
            set
            {
                // The same Kind caveat as Vence applies: when only Kind differs, the value already
                // stored is kept.
                if ((this.fechaField.Equals(value) != true))
                {
                    this.fechaField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return this.idPrefijoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.idPrefijoField, value) != true))
                {
                    this.idPrefijoField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDocumento
        {
            get
            {
                return this.numDocumentoField;
            }
            set
            {
                // Any int passes, including 0 and negatives. For example, -1 over 0 is stored
                // because -1.Equals(0) is false.
                if ((this.numDocumentoField.Equals(value) != true))
                {
                    this.numDocumentoField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDocumentoExt
        {
            get
            {
                return this.numDocumentoExtField;
            }
            set
            {
                // Null over text clears the field, and "" over null stores "", so an empty
                // NumDocumentoExt and a null one stay distinct.
                if ((object.ReferenceEquals(this.numDocumentoExtField, value) != true))
                {
                    this.numDocumentoExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return this.idEncabField;
            }
            set
            {
                // Same value test as IdCliente. On a fresh instance, 0 over 0 skips the write and
                // leaves the field at its default.
                if ((this.idEncabField.Equals(value) != true))
                {
                    this.idEncabField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDocumento
        {
            get
            {
                return this.idDocumentoField;
            }
            set
            {
                if ((this.idDocumentoField.Equals(value) != true))
                {
                    this.idDocumentoField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomZona1
        {
            get
            {
                return this.nomZona1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomZona1Field, value) != true))
                {
                    this.nomZona1Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripNum
        {
            get
            {
                return this.descripNumField;
            }
            set
            {
                if ((object.ReferenceEquals(this.descripNumField, value) != true))
                {
                    this.descripNumField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol1
        {
            get
            {
                return this.porVencerCol1Field;
            }
            set
            {
                // Nullable<decimal>.Equals compares the stored value with the argument. Null over
                // 250m stores null, because a field with a value never equals null, and 0m over
                // null stores 0m.
                if ((this.porVencerCol1Field.Equals(value) != true))
                {
                    this.porVencerCol1Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol2
        {
            get
            {
                return this.porVencerCol2Field;
            }
            set
            {
                if ((this.porVencerCol2Field.Equals(value) != true))
                {
                    this.porVencerCol2Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol3
        {
            get
            {
                return this.porVencerCol3Field;
            }
            set
            {
                if ((this.porVencerCol3Field.Equals(value) != true))
                {
                    this.porVencerCol3Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol4
        {
            get
            {
                return this.porVencerCol4Field;
            }
            set
            {
                if ((this.porVencerCol4Field.Equals(value) != true))
                {
                    this.porVencerCol4Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol5
        {
            get
            {
                return this.porVencerCol5Field;
            }
            set
            {
                if ((this.porVencerCol5Field.Equals(value) != true))
                {
                    this.porVencerCol5Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol6
        {
            get
            {
                return this.porVencerCol6Field;
            }
            set
            {
                if ((this.porVencerCol6Field.Equals(value) != true))
                {
                    this.porVencerCol6Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol1
        {
            get
            {
                return this.vencidaCol1Field;
            }
            set
            {
                // Negative amounts such as -15m pass the Equals test and are stored like any
                // other. Nothing restricts these columns to values of zero or more.
                if ((this.vencidaCol1Field.Equals(value) != true))
                {
                    this.vencidaCol1Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol2
        {
            get
            {
                return this.vencidaCol2Field;
            }
            set
            {
                if ((this.vencidaCol2Field.Equals(value) != true))
                {
                    this.vencidaCol2Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol3
        {
            get
            {
                return this.vencidaCol3Field;
            }
            set
            {
                if ((this.vencidaCol3Field.Equals(value) != true))
                {
                    this.vencidaCol3Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol4
        {
            get
            {
                return this.vencidaCol4Field;
            }
            set
            {
                if ((this.vencidaCol4Field.Equals(value) != true))
                {
                    this.vencidaCol4Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol5
        {
            get
            {
                return this.vencidaCol5Field;
            }
            set
            {
                if ((this.vencidaCol5Field.Equals(value) != true))
                {
                    this.vencidaCol5Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol6
        {
            get
            {
                return this.vencidaCol6Field;
            }
            set
            {
                if ((this.vencidaCol6Field.Equals(value) != true))
                {
                    this.vencidaCol6Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoExt
        {
            get
            {
                return this.saldoExtField;
            }
            set
            {
                // Same null handling as Saldo: null over 12.5m stores null, and 12.5m over null
                // stores 12.5m.
                if ((this.saldoExtField.Equals(value) != true))
                {
                    this.saldoExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTRM
        {
            get
            {
                // Returns 0m on a fresh instance. Saldo / ValorTRM then throws
                // DivideByZeroException when Saldo has a value, but yields null when Saldo is
                // null, because the lifted operator skips the division.
                return this.valorTRMField;
            }
            set
            {
                // Because the comparison ignores scale, assigning 3900.00m over 3900m keeps 3900m.
                if ((this.valorTRMField.Equals(value) != true))
                {
                    this.valorTRMField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomMoneda1
        {
            get
            {
                return this.nomMoneda1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomMoneda1Field, value) != true))
                {
                    this.nomMoneda1Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol1Ext
        {
            get
            {
                return this.porVencerCol1ExtField;
            }
            set
            {
                // Assigning here leaves PorVencerCol1 untouched, and the reverse is also true. The
                // two fields share nothing but the pattern of their setters.
                if ((this.porVencerCol1ExtField.Equals(value) != true))
                {
                    this.porVencerCol1ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol2Ext
        {
            get
            {
                return this.porVencerCol2ExtField;
            }
            set
            {
                if ((this.porVencerCol2ExtField.Equals(value) != true))
                {
                    this.porVencerCol2ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol3Ext
        {
            get
            {
                return this.porVencerCol3ExtField;
            }
            set
            {
                if ((this.porVencerCol3ExtField.Equals(value) != true))
                {
                    this.porVencerCol3ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol4Ext
        {
            get
            {
                return this.porVencerCol4ExtField;
            }
            set
            {
                if ((this.porVencerCol4ExtField.Equals(value) != true))
                {
                    this.porVencerCol4ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol5Ext
        {
            get
            {
                return this.porVencerCol5ExtField;
            }
            set
            {
                if ((this.porVencerCol5ExtField.Equals(value) != true))
                {
                    this.porVencerCol5ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorVencerCol6Ext
        {
            get
            {
                return this.porVencerCol6ExtField;
            }
            set
            {
                if ((this.porVencerCol6ExtField.Equals(value) != true))
                {
                    this.porVencerCol6ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol1Ext
        {
            get
            {
                return this.vencidaCol1ExtField;
            }
            set
            {
                if ((this.vencidaCol1ExtField.Equals(value) != true))
                {
                    this.vencidaCol1ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol2Ext
        {
            get
            {
                return this.vencidaCol2ExtField;
            }
            set
            {
                if ((this.vencidaCol2ExtField.Equals(value) != true))
                {
                    this.vencidaCol2ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol3Ext
        {
            get
            {
                return this.vencidaCol3ExtField;
            }
            set
            {
                if ((this.vencidaCol3ExtField.Equals(value) != true))
                {
                    this.vencidaCol3ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol4Ext
        {
            get
            {
                return this.vencidaCol4ExtField;
            }
            set
            {
                if ((this.vencidaCol4ExtField.Equals(value) != true))
                {
                    this.vencidaCol4ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol5Ext
        {
            get
            {
                return this.vencidaCol5ExtField;
            }
            set
            {
                if ((this.vencidaCol5ExtField.Equals(value) != true))
                {
                    this.vencidaCol5ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VencidaCol6Ext
        {
            get
            {
                return this.vencidaCol6ExtField;
            }
            set
            {
                if ((this.vencidaCol6ExtField.Equals(value) != true))
                {
                    this.vencidaCol6ExtField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CreditoDet
        {
            get
            {
                // Null until assigned. Adding CreditoDet and DebitoDet with + gives null if either
                // of them is null.
                return this.creditoDetField;
            }
            set
            {
                // CreditoDet, DebitoDet and SaldoDet are not tied together by this class. SaldoDet
                // is not computed from the other two, so each must be set explicitly.
                if ((this.creditoDetField.Equals(value) != true))
                {
                    this.creditoDetField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DebitoDet
        {
            get
            {
                return this.debitoDetField;
            }
            set
            {
                // Stored as given, sign included. 80m over null is stored, and a later null clears
                // it again, with no effect on CreditoDet or SaldoDet.
                if ((this.debitoDetField.Equals(value) != true))
                {
                    this.debitoDetField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoDet
        {
            get
            {
                return this.saldoDetField;
            }
            set
            {
                // A value such as 0m assigned over null is stored, so SaldoDet can read 0m while
                // CreditoDet and DebitoDet are still null.
                if ((this.saldoDetField.Equals(value) != true))
                {
                    this.saldoDetField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrup1
        {
            get
            {
                return this.nomAgrup1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomAgrup1Field, value) != true))
                {
                    this.nomAgrup1Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrup2
        {
            get
            {
                return this.nomAgrup2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomAgrup2Field, value) != true))
                {
                    this.nomAgrup2Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAgrup3
        {
            get
            {
                return this.nomAgrup3Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomAgrup3Field, value) != true))
                {
                    this.nomAgrup3Field = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return this.direccionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.direccionField, value) != true))
                {
                    this.direccionField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefonos
        {
            get
            {
                return this.telefonosField;
            }
            set
            {
                // Stored as one string. Nothing here splits or parses it, so any separators in the
                // text are kept exactly as assigned.
                if ((object.ReferenceEquals(this.telefonosField, value) != true))
                {
                    this.telefonosField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Celular
        {
            get
            {
                return this.celularField;
            }
            set
            {
                // Like Telefonos, it is stored as assigned with no format check. Assigning "" over
                // null stores "", which is sent as an empty element.
                if ((object.ReferenceEquals(this.celularField, value) != true))
                {
                    this.celularField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCiudad
        {
            get
            {
                return this.nomCiudadField;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomCiudadField, value) != true))
                {
                    this.nomCiudadField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMail
        {
            get
            {
                return this.eMailField;
            }
            set
            {
                // Any reference passes, including text with no at-sign. The only test is identity
                // with the value already stored.
                if ((object.ReferenceEquals(this.eMailField, value) != true))
                {
                    this.eMailField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Intereses
        {
            get
            {
                // Returns null unless a value was set. Intereses.GetValueOrDefault() gives 0m in
                // that case, and a total would then count it as no interest.
                return this.interesesField;
            }
            set
            {
                // Stored as given. Nothing here derives it from Saldo, TasaMoraParteSuperior,
                // TasaMoraParteInferior or TarifaMora.
                if ((this.interesesField.Equals(value) != true))
                {
                    this.interesesField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocReferencia
        {
            get
            {
                return this.docReferenciaField;
            }
            set
            {
                // Free text. Nothing here resolves it to, or checks it against, IdDocumento or any
                // other id in this class.
                if ((object.ReferenceEquals(this.docReferenciaField, value) != true))
                {
                    this.docReferenciaField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion
        {
            get
            {
                return this.identificacionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.identificacionField, value) != true))
                {
                    this.identificacionField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TasaMoraParteSuperior
        {
            get
            {
                return this.tasaMoraParteSuperiorField;
            }
            set
            {
                // Rates are decimals with no range check, so 0m, negative values and values above
                // 1 are all stored. Whether a rate is a fraction or a percentage is not fixed by
                // this class.
                if ((this.tasaMoraParteSuperiorField.Equals(value) != true))
                {
                    this.tasaMoraParteSuperiorField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TasaMoraParteInferior
        {
            get
            {
                // Returned as stored. Comparing it with TasaMoraParteSuperior through < gives
                // false, not an error, when either value is null.
                return this.tasaMoraParteInferiorField;
            }
            set
            {
                if ((this.tasaMoraParteInferiorField.Equals(value) != true))
                {
                    this.tasaMoraParteInferiorField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TarifaMora
        {
            get
            {
                return this.tarifaMoraField;
            }
            set
            {
                // Same decimal test as the rates: 0m over null is stored, so a zero value and no
                // value stay distinct.
                if ((this.tarifaMoraField.Equals(value) != true))
                {
                    this.tarifaMoraField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DirDocCompleta
        {
            get
            {
                return this.dirDocCompletaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dirDocCompletaField, value) != true))
                {
                    this.dirDocCompletaField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota
        {
            get
            {
                // The serializer calls this getter when writing, so whatever reference is stored
                // at that moment, null included, becomes the Nota element.
                return this.notaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.notaField, value) != true))
                {
                    this.notaField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCompletoVend
        {
            get
            {
                return this.nomCompletoVendField;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomCompletoVendField, value) != true))
                {
                    this.nomCompletoVendField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificacionVend
        {
            get
            {
                return this.identificacionVendField;
            }
            set
            {
                // Set independently of Identificacion. Neither string is checked against the
                // other.
                if ((object.ReferenceEquals(this.identificacionVendField, value) != true))
                {
                    this.identificacionVendField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoIni
        {
            get
            {
                return this.saldoIniField;
            }
            set
            {
                // SaldoIni and SaldoIniExt are independent nullable values. Either can be null
                // while the other has a value.
                if ((this.saldoIniField.Equals(value) != true))
                {
                    this.saldoIniField = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoIniExt
        {
            get
            {
                // The last property declared, though not the last element written. In ordinal
                // order, SaldoIniExt falls after SaldoIni and before TarifaMora.
                return this.saldoIniExtField;
            }
            set
            {
                // Assigning SaldoIniExt never touches SaldoIni. Null over 40m clears only this
                // field.
                if ((this.saldoIniExtField.Equals(value) != true))
                {
                    this.saldoIniExtField = value;
                }
            }
        }
    }
}
