/*
 * Defines two flat record types that carry the same 38 values, each kept in a private field and
 * exposed through a public get/set property of the same name and type in both classes.
 * GetEstadoCuenta_Result is marked for DataContractSerializer with IsReference=true and DataMember
 * on each property declared here. Its setters store a value only when it differs from the current
 * one. GetEstadoCuenta_Result_NoRef has no serialization attributes, and its setters store every
 * value unconditionally. No property reads or derives from another, so the classes share no state
 * and need no call order; the only logic is the equality check in the first class's setters.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class GetEstadoCuenta_Result
    {
        /// <summary>
        /// With IsReference=true, DataContractSerializer tracks object identity: an instance that
        /// appears more than once in one graph is written once with an id, and later occurrences
        /// are written as references to that id, so shared instances come back as one object on
        /// read. The contract is built from the DataMember properties, not from these private
        /// fields. Renaming a field therefore leaves the serialized form unchanged, while renaming
        /// a property changes its element name.
        /// </summary>
        private int idCuentaBacking;
        private string codCuentaBacking;
        private string nomCuentaBacking;
        /// <summary>
        /// idCuentaTipoBacking and tipoBacking are separate fields, and nothing in this class ties
        /// one to the other. Setting IdCuentaTipo never changes Tipo, and setting Tipo never
        /// changes IdCuentaTipo.
        /// </summary>
        private int idCuentaTipoBacking;
        private string tipoBacking;
        /// <summary>
        /// Each Nullable field starts as null on a new instance, so an unset value can be told
        /// apart from a stored zero. The plain int and decimal fields start at 0, where no such
        /// distinction is possible.
        /// </summary>
        private Nullable<int> idCentroCostoBacking;
        private Nullable<int> idAbonaDocBacking;
        private int idClienteBacking;
        /// <summary>
        /// The balance, debit and credit amounts, and their Ext counterparts, are stored exactly as
        /// given. Nothing here computes Saldo from Debitos and Creditos or checks that they agree,
        /// so a caller that changes one must update the others itself.
        /// </summary>
        private Nullable<decimal> saldoBacking;
        private Nullable<decimal> saldoExtBacking;
        private Nullable<decimal> debitosBacking;
        private Nullable<decimal> creditosBacking;
        private Nullable<decimal> debitosExtBacking;
        private Nullable<decimal> creditosExtBacking;
        private Nullable<int> conCtaBacking;
        private string venceBacking;
        private Nullable<int> diasBacking;
        private string nombresBacking;
        private string apellidosBacking;
        private string nomCompletoBacking;
        private string codDocumentoBacking;
        private string idPrefijoBacking;
        private int numDocumentoBacking;
        private string numDocumentoExtBacking;
        private string descripNumBacking;
        private string notaBacking;
        private string empresaNombreBacking;
        /// <summary>
        /// valorTRMBacking is a plain decimal, unlike the nullable amounts above. An instance that
        /// never had ValorTRM set reads 0 rather than null, so a missing value cannot be told apart
        /// from a real zero.
        /// </summary>
        private decimal valorTRMBacking;
        private Nullable<int> idMonedaBacking;
        private Nullable<int> conCtaDifGanBacking;
        private Nullable<int> conCtaDifPerBacking;
        private Nullable<int> conCtaIntMoraBacking;
        private Nullable<int> idMetodoMoraBacking;
        private Nullable<decimal> tasaMoraParteSuperiorBacking;
        private Nullable<decimal> tasaMoraParteInferiorBacking;
        private Nullable<decimal> tarifaMoraBacking;
        private string dirDocCompletaBacking;
        /// <summary>
        /// factorBacking is a plain int that defaults to 0. Nothing in this class multiplies by it
        /// or restricts its range, so negative values and zero are stored as given.
        /// </summary>
        private int factorBacking;
    
        /// <summary>
        /// DataMember with no Name, Order or IsRequired uses the property name as the element name.
        /// Members are ordered alphabetically by name rather than in declaration order. A member
        /// missing from the input leaves the property at its default instead of failing.
        /// DataContractSerializer assigns DataMember properties through their setters, so the
        /// equality checks below also run during deserialization, against the field's default
        /// value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCuenta
        {
            get
            {
                return this.idCuentaBacking;
            }
            set
            {
                // For an int, the comparison is plain numeric inequality. Setting 5 when the field
                // already holds 5 leaves it untouched, and any other value replaces it.
                if ((this.idCuentaBacking != value))
                {
                    this.idCuentaBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCuenta
        {
            get
            {
                return this.codCuentaBacking;
            }
            set
            {
                // string != compares contents ordinally, so assigning an equal string held in a
                // different instance keeps the existing instance in the field. Null compared with
                // any non-null string counts as different, so either one replaces the other.
                if ((this.codCuentaBacking != value))
                {
                    this.codCuentaBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta
        {
            get
            {
                return this.nomCuentaBacking;
            }
            set
            {
                if ((this.nomCuentaBacking != value))
                {
                    this.nomCuentaBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCuentaTipo
        {
            get
            {
                return this.idCuentaTipoBacking;
            }
            set
            {
                if ((this.idCuentaTipoBacking != value))
                {
                    this.idCuentaTipoBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo
        {
            get
            {
                return this.tipoBacking;
            }
            set
            {
                if ((this.tipoBacking != value))
                {
                    this.tipoBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCentroCosto
        {
            get
            {
                return this.idCentroCostoBacking;
            }
            set
            {
                // For Nullable<int>, the lifted != treats two nulls as equal, so setting null over
                // null writes nothing. Null against 0 counts as different, so setting 0 when the
                // field is null stores 0, and setting null over 0 clears it back to null.
                if ((this.idCentroCostoBacking != value))
                {
                    this.idCentroCostoBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdAbonaDoc
        {
            get
            {
                return this.idAbonaDocBacking;
            }
            set
            {
                if ((this.idAbonaDocBacking != value))
                {
                    this.idAbonaDocBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente
        {
            get
            {
                return this.idClienteBacking;
            }
            set
            {
                if ((this.idClienteBacking != value))
                {
                    this.idClienteBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Saldo
        {
            get
            {
                return this.saldoBacking;
            }
            set
            {
                // decimal comparison ignores scale, and the lifted != for Nullable<decimal>
                // follows it. With 1.0m stored, assigning 1.00m finds the two equal and skips the
                // write. Saldo then still returns 1.0m, whose ToString gives "1.0" rather than
                // "1.00". Null against any number counts as different, so that assignment is
                // stored.
                if ((this.saldoBacking != value))
                {
                    this.saldoBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> SaldoExt
        {
            get
            {
                return this.saldoExtBacking;
            }
            set
            {
                if ((this.saldoExtBacking != value))
                {
                    this.saldoExtBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Debitos
        {
            get
            {
                return this.debitosBacking;
            }
            set
            {
                if ((this.debitosBacking != value))
                {
                    this.debitosBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Creditos
        {
            get
            {
                return this.creditosBacking;
            }
            set
            {
                if ((this.creditosBacking != value))
                {
                    this.creditosBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> DebitosExt
        {
            get
            {
                return this.debitosExtBacking;
            }
            set
            {
                if ((this.debitosExtBacking != value))
                {
                    this.debitosExtBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CreditosExt
        {
            get
            {
                return this.creditosExtBacking;
            }
            set
            {
                if ((this.creditosExtBacking != value))
                {
                    this.creditosExtBacking = value;
                }
            }
        }
        
        /// <summary>
        /// ConCta and the later ConCtaDifGan, ConCtaDifPer and ConCtaIntMora properties are
        /// independent nullable ints. None is checked against another here, and any of them can be
        /// null while the rest hold values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ConCta
        {
            get
            {
                return this.conCtaBacking;
            }
            set
            {
                if ((this.conCtaBacking != value))
                {
                    this.conCtaBacking = value;
                }
            }
        }
        
        /// <summary>
        /// Vence holds whatever string is assigned. Nothing in this class parses, trims or
        /// validates it, so its format is entirely up to the code that fills the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vence
        {
            get
            {
                return this.venceBacking;
            }
            set
            {
                if ((this.venceBacking != value))
                {
                    this.venceBacking = value;
                }
            }
        }
        
        /// <summary>
        /// Dias accepts any int or null, with no range check. A negative value such as -3 is stored
        /// and returned unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Dias
        {
            get
            {
                return this.diasBacking;
            }
            set
            {
                if ((this.diasBacking != value))
                {
                    this.diasBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombres
        {
            get
            {
                return this.nombresBacking;
            }
            set
            {
                if ((this.nombresBacking != value))
                {
                    this.nombresBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellidos
        {
            get
            {
                return this.apellidosBacking;
            }
            set
            {
                if ((this.apellidosBacking != value))
                {
                    this.apellidosBacking = value;
                }
            }
        }
        
        /// <summary>
        /// NomCompleto has its own field. Setting Nombres or Apellidos does not rebuild it, and
        /// nothing here builds it from them, so all three can disagree unless the caller sets them
        /// together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCompleto
        {
            get
            {
                return this.nomCompletoBacking;
            }
            set
            {
                if ((this.nomCompletoBacking != value))
                {
                    this.nomCompletoBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodDocumento
        {
            get
            {
                return this.codDocumentoBacking;
            }
            set
            {
                if ((this.codDocumentoBacking != value))
                {
                    this.codDocumentoBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return this.idPrefijoBacking;
            }
            set
            {
                if ((this.idPrefijoBacking != value))
                {
                    this.idPrefijoBacking = value;
                }
            }
        }
        
        /// <summary>
        /// NumDocumento is an int and NumDocumentoExt is a string, each with its own field. No
        /// conversion or consistency check links the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDocumento
        {
            get
            {
                return this.numDocumentoBacking;
            }
            set
            {
                if ((this.numDocumentoBacking != value))
                {
                    this.numDocumentoBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDocumentoExt
        {
            get
            {
                return this.numDocumentoExtBacking;
            }
            set
            {
                if ((this.numDocumentoExtBacking != value))
                {
                    this.numDocumentoExtBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripNum
        {
            get
            {
                return this.descripNumBacking;
            }
            set
            {
                if ((this.descripNumBacking != value))
                {
                    this.descripNumBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota
        {
            get
            {
                return this.notaBacking;
            }
            set
            {
                if ((this.notaBacking != value))
                {
                    this.notaBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaNombre
        {
            get
            {
                return this.empresaNombreBacking;
            }
            set
            {
                if ((this.empresaNombreBacking != value))
                {
                    this.empresaNombreBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTRM
        {
            get
            {
                return this.valorTRMBacking;
            }
            set
            {
                // As with the nullable amounts, decimal inequality ignores scale. With 4000.5m
                // stored, assigning 4000.50m is skipped, and ValorTRM keeps returning 4000.5m. Any
                // numerically different value, including 0, replaces it.
                if ((this.valorTRMBacking != value))
                {
                    this.valorTRMBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdMoneda
        {
            get
            {
                return this.idMonedaBacking;
            }
            set
            {
                if ((this.idMonedaBacking != value))
                {
                    this.idMonedaBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ConCtaDifGan
        {
            get
            {
                return this.conCtaDifGanBacking;
            }
            set
            {
                if ((this.conCtaDifGanBacking != value))
                {
                    this.conCtaDifGanBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ConCtaDifPer
        {
            get
            {
                return this.conCtaDifPerBacking;
            }
            set
            {
                if ((this.conCtaDifPerBacking != value))
                {
                    this.conCtaDifPerBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ConCtaIntMora
        {
            get
            {
                return this.conCtaIntMoraBacking;
            }
            set
            {
                if ((this.conCtaIntMoraBacking != value))
                {
                    this.conCtaIntMoraBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdMetodoMora
        {
            get
            {
                return this.idMetodoMoraBacking;
            }
            set
            {
                if ((this.idMetodoMoraBacking != value))
                {
                    this.idMetodoMoraBacking = value;
                }
            }
        }
        
        /// <summary>
        /// TasaMoraParteSuperior and TasaMoraParteInferior are stored independently. Nothing here
        /// requires the first to be greater than or equal to the second, or requires both to be set
        /// when one is, so either can be null alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TasaMoraParteSuperior
        {
            get
            {
                return this.tasaMoraParteSuperiorBacking;
            }
            set
            {
                if ((this.tasaMoraParteSuperiorBacking != value))
                {
                    this.tasaMoraParteSuperiorBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TasaMoraParteInferior
        {
            get
            {
                return this.tasaMoraParteInferiorBacking;
            }
            set
            {
                if ((this.tasaMoraParteInferiorBacking != value))
                {
                    this.tasaMoraParteInferiorBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TarifaMora
        {
            get
            {
                return this.tarifaMoraBacking;
            }
            set
            {
                if ((this.tarifaMoraBacking != value))
                {
                    this.tarifaMoraBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DirDocCompleta
        {
            get
            {
                return this.dirDocCompletaBacking;
            }
            set
            {
                if ((this.dirDocCompletaBacking != value))
                {
                    this.dirDocCompletaBacking = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Factor
        {
            get
            {
                return this.factorBacking;
            }
            set
            {
                if ((this.factorBacking != value))
                {
                    // The same write-only-when-different rule applies to every setter in this
                    // class. Because no event or other side effect follows a write, the only
                    // observable trace of a skipped write is a retained decimal scale or string
                    // instance, as described above.
                    this.factorBacking = value;
                }
            }
        }
    }
    
    public partial class GetEstadoCuenta_Result_NoRef
    {
        /// <summary>
        /// This class has no DataContract attribute, so DataContractSerializer handles it as a
        /// plain type and serializes its public read/write properties without reference tracking.
        /// The same instance reached twice in a graph is written out in full each time. Its
        /// property names and types match GetEstadoCuenta_Result one for one, so copying between
        /// the two classes is a direct assignment of each property.
        /// </summary>
        private int idCuentaBacking;
        private string codCuentaBacking;
        private string nomCuentaBacking;
        private int idCuentaTipoBacking;
        private string tipoBacking;
        private Nullable<int> idCentroCostoBacking;
        private Nullable<int> idAbonaDocBacking;
        private int idClienteBacking;
        private Nullable<decimal> saldoBacking;
        private Nullable<decimal> saldoExtBacking;
        private Nullable<decimal> debitosBacking;
        private Nullable<decimal> creditosBacking;
        private Nullable<decimal> debitosExtBacking;
        private Nullable<decimal> creditosExtBacking;
        private Nullable<int> conCtaBacking;
        private string venceBacking;
        private Nullable<int> diasBacking;
        private string nombresBacking;
        private string apellidosBacking;
        private string nomCompletoBacking;
        private string codDocumentoBacking;
        private string idPrefijoBacking;
        private int numDocumentoBacking;
        private string numDocumentoExtBacking;
        private string descripNumBacking;
        private string notaBacking;
        private string empresaNombreBacking;
        private decimal valorTRMBacking;
        private Nullable<int> idMonedaBacking;
        private Nullable<int> conCtaDifGanBacking;
        private Nullable<int> conCtaDifPerBacking;
        private Nullable<int> conCtaIntMoraBacking;
        private Nullable<int> idMetodoMoraBacking;
        private Nullable<decimal> tasaMoraParteSuperiorBacking;
        private Nullable<decimal> tasaMoraParteInferiorBacking;
        private Nullable<decimal> tarifaMoraBacking;
        private string dirDocCompletaBacking;
        /// <summary>
        /// The fields have the same types and defaults as in GetEstadoCuenta_Result. The plain int
        /// and decimal fields start at 0, and the nullable fields and strings start at null.
        /// </summary>
        private int factorBacking;
    
        public int IdCuenta
        {
            get
            {
                return this.idCuentaBacking;
            }
            set
            {
                // Setters in this class assign without comparing, so the last value set always
                // wins. This holds even when the new value equals the old one.
                this.idCuentaBacking = value;
            }
        }
        
        public string CodCuenta
        {
            get
            {
                return this.codCuentaBacking;
            }
            set
            {
                this.codCuentaBacking = value;
            }
        }
        
        public string NomCuenta
        {
            get
            {
                return this.nomCuentaBacking;
            }
            set
            {
                this.nomCuentaBacking = value;
            }
        }
        
        public int IdCuentaTipo
        {
            get
            {
                return this.idCuentaTipoBacking;
            }
            set
            {
                this.idCuentaTipoBacking = value;
            }
        }
        
        public string Tipo
        {
            get
            {
                return this.tipoBacking;
            }
            set
            {
                this.tipoBacking = value;
            }
        }
        
        public Nullable<int> IdCentroCosto
        {
            get
            {
                return this.idCentroCostoBacking;
            }
            set
            {
                this.idCentroCostoBacking = value;
            }
        }
        
        public Nullable<int> IdAbonaDoc
        {
            get
            {
                return this.idAbonaDocBacking;
            }
            set
            {
                this.idAbonaDocBacking = value;
            }
        }
        
        public int IdCliente
        {
            get
            {
                return this.idClienteBacking;
            }
            set
            {
                this.idClienteBacking = value;
            }
        }
        
        public Nullable<decimal> Saldo
        {
            get
            {
                return this.saldoBacking;
            }
            set
            {
                // Because the assignment is unconditional, setting 1.00m over a stored 1.0m
                // replaces it, and Saldo then returns 1.00m with ToString "1.00".
                // GetEstadoCuenta_Result would keep 1.0m in the same case, so the two classes can
                // format the same sequence of assignments differently.
                this.saldoBacking = value;
            }
        }
        
        public Nullable<decimal> SaldoExt
        {
            get
            {
                return this.saldoExtBacking;
            }
            set
            {
                this.saldoExtBacking = value;
            }
        }
        
        public Nullable<decimal> Debitos
        {
            get
            {
                return this.debitosBacking;
            }
            set
            {
                this.debitosBacking = value;
            }
        }
        
        public Nullable<decimal> Creditos
        {
            get
            {
                return this.creditosBacking;
            }
            set
            {
                this.creditosBacking = value;
            }
        }
        
        public Nullable<decimal> DebitosExt
        {
            get
            {
                return this.debitosExtBacking;
            }
            set
            {
                this.debitosExtBacking = value;
            }
        }
        
        public Nullable<decimal> CreditosExt
        {
            get
            {
                return this.creditosExtBacking;
            }
            set
            {
                this.creditosExtBacking = value;
            }
        }
        
        public Nullable<int> ConCta
        {
            get
            {
                return this.conCtaBacking;
            }
            set
            {
                this.conCtaBacking = value;
            }
        }
        
        public string Vence
        {
            get
            {
                return this.venceBacking;
            }
            set
            {
                this.venceBacking = value;
            }
        }
        
        public Nullable<int> Dias
        {
            get
            {
                return this.diasBacking;
            }
            set
            {
                this.diasBacking = value;
            }
        }
        
        public string Nombres
        {
            get
            {
                return this.nombresBacking;
            }
            set
            {
                this.nombresBacking = value;
            }
        }
        
        public string Apellidos
        {
            get
            {
                return this.apellidosBacking;
            }
            set
            {
                this.apellidosBacking = value;
            }
        }
        
        public string NomCompleto
        {
            get
            {
                return this.nomCompletoBacking;
            }
            set
            {
                this.nomCompletoBacking = value;
            }
        }
        
        public string CodDocumento
        {
            get
            {
                return this.codDocumentoBacking;
            }
            set
            {
                this.codDocumentoBacking = value;
            }
        }
        
        public string IdPrefijo
        {
            get
            {
                return this.idPrefijoBacking;
            }
            set
            {
                this.idPrefijoBacking = value;
            }
        }
        
        public int NumDocumento
        {
            get
            {
                return this.numDocumentoBacking;
            }
            set
            {
                this.numDocumentoBacking = value;
            }
        }
        
        public string NumDocumentoExt
        {
            get
            {
                return this.numDocumentoExtBacking;
            }
            set
            {
                this.numDocumentoExtBacking = value;
            }
        }
        
        public string DescripNum
        {
            get
            {
                return this.descripNumBacking;
            }
            set
            {
                this.descripNumBacking = value;
            }
        }
        
        public string Nota
        {
            get
            {
                return this.notaBacking;
            }
            set
            {
                this.notaBacking = value;
            }
        }
        
        public string EmpresaNombre
        {
            get
            {
                return this.empresaNombreBacking;
            }
            set
            {
                this.empresaNombreBacking = value;
            }
        }
        
        public decimal ValorTRM
        {
            get
            {
                return this.valorTRMBacking;
            }
            set
            {
                // ValorTRM is a non-nullable decimal here as well. It reads 0 until set and cannot
                // represent an absent value, and it takes the assigned value's scale exactly,
                // since no comparison precedes the store.
                this.valorTRMBacking = value;
            }
        }
        
        public Nullable<int> IdMoneda
        {
            get
            {
                return this.idMonedaBacking;
            }
            set
            {
                this.idMonedaBacking = value;
            }
        }
        
        public Nullable<int> ConCtaDifGan
        {
            get
            {
                return this.conCtaDifGanBacking;
            }
            set
            {
                this.conCtaDifGanBacking = value;
            }
        }
        
        public Nullable<int> ConCtaDifPer
        {
            get
            {
                return this.conCtaDifPerBacking;
            }
            set
            {
                this.conCtaDifPerBacking = value;
            }
        }
        
        public Nullable<int> ConCtaIntMora
        {
            get
            {
                return this.conCtaIntMoraBacking;
            }
            set
            {
                this.conCtaIntMoraBacking = value;
            }
        }
        
        public Nullable<int> IdMetodoMora
        {
            get
            {
                return this.idMetodoMoraBacking;
            }
            set
            {
                this.idMetodoMoraBacking = value;
            }
        }
        
        /// <summary>
        /// As in the first class, the upper and lower rate properties are independent. Neither is
        /// checked against the other, and either may be null on its own.
        /// </summary>
        public Nullable<decimal> TasaMoraParteSuperior
        {
            get
            {
                return this.tasaMoraParteSuperiorBacking;
            }
            set
            {
                this.tasaMoraParteSuperiorBacking = value;
            }
        }
        
        public Nullable<decimal> TasaMoraParteInferior
        {
            get
            {
                return this.tasaMoraParteInferiorBacking;
            }
            set
            {
                this.tasaMoraParteInferiorBacking = value;
            }
        }
        
        public Nullable<decimal> TarifaMora
        {
            get
            {
                return this.tarifaMoraBacking;
            }
            set
            {
                this.tarifaMoraBacking = value;
            }
        }
        
        public string DirDocCompleta
        {
            get
            {
                return this.dirDocCompletaBacking;
            }
            set
            {
                this.dirDocCompletaBacking = value;
            }
        }
        
        public int Factor
        {
            get
            {
                return this.factorBacking;
            }
            set
            {
                // Factor, like every other setter in this class, stores the given value directly,
                // with no comparison, range check or side effect.
                this.factorBacking = value;
            }
        }
    }
}
