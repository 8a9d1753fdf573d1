/*
 * Holds one row of balance data as a serializable data contract: account codes and names,
 * third-party identification and address, city, and four groups of opening balance, debit total,
 * credit total and closing balance. The class has no logic of its own. Each public property reads
 * and writes one private backing field, and a setter stores a value only when it differs from the
 * current one. Strings are compared by reference and value types through Equals. Nothing in the
 * class computes, checks or links one value against another, so every value is whatever the caller
 * or the serializer puts there.
 */
namespace Lansazo.DataAccess {
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity. An instance that is
    /// reachable twice in one graph is written once with an id and then referenced, instead of
    /// being copied. Any client reading the payload must therefore accept that reference-preserving
    /// form.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GetBalancePrueba_Result {
        
        /// <summary>
        /// The backing fields carry no DataMember attribute, so the serializer reaches them only
        /// through the public properties below. There is no constructor. With
        /// DataContractSerializer, which does not run constructors, any member missing from the
        /// payload stays at its default: null for these strings and nullable numbers, false for the
        /// single bool.
        /// </summary>
        private string CodCuentaField;
        
        private string Cuenta_TerceroField;
        
        private string Cuenta_NitField;
        
        /// <summary>
        /// This is one of the two nullable int fields; IdCiudadField is the other. Null is a
        /// separate state from zero here, and it is the starting value until something assigns the
        /// field.
        /// </summary>
        private System.Nullable<int> IdTipoIdentField;
        
        private string NomTipoIdentField;
        
        private string IdentificacionField;
        
        private string DVClienteField;
        
        private string DireccionField;
        
        private string DireccionFormato1Field;
        
        private string DireccionFormato2Field;
        
        private System.Nullable<int> IdCiudadField;
        
        private string NomCiudadField;
        
        /// <summary>
        /// This is the first of four nullable decimal groups, each holding an opening balance, a
        /// debit total, a credit total and a closing balance. No code derives one member from the
        /// others, so a closing balance is never recomputed when a total changes.
        /// </summary>
        private System.Nullable<decimal> SaldoIniField;
        
        private System.Nullable<decimal> TotalDebitosField;
        
        private System.Nullable<decimal> TotalCreditosField;
        
        private System.Nullable<decimal> SaldoFinField;
        
        /// <summary>
        /// This is the only non-nullable value field. It cannot represent "not supplied", so an
        /// absent value and an explicit false look the same to a reader of this object.
        /// </summary>
        private bool DetallarClienteField;
        
        /// <summary>
        /// The GAAP group mirrors the first four decimal fields one for one. Nothing in the class
        /// ties the two groups together, so they can hold different values or be null
        /// independently.
        /// </summary>
        private System.Nullable<decimal> SaldoIniGAAPField;
        
        private System.Nullable<decimal> TotalDebitosGAAPField;
        
        private System.Nullable<decimal> TotalCreditosGAAPField;
        
        private System.Nullable<decimal> SaldoFinGAAPField;
        
        /// <summary>
        /// The IFRS group is a third parallel set of four nullable decimals with the same
        /// independence from the other groups.
        /// </summary>
        private System.Nullable<decimal> SaldoIniIFRSField;
        
        private System.Nullable<decimal> TotalDebitosIFRSField;
        
        private System.Nullable<decimal> TotalCreditosIFRSField;
        
        private System.Nullable<decimal> SaldoFinIFRSField;
        
        /// <summary>
        /// There are seven numbered code slots. The class enforces no relation between them, such
        /// as order, prefix or non-null, so a reader must handle any slot being null.
        /// </summary>
        private string CodNiv1Field;
        
        private string CodNiv2Field;
        
        private string CodNiv3Field;
        
        private string CodNiv4Field;
        
        private string CodNiv5Field;
        
        private string CodNiv6Field;
        
        private string CodNiv7Field;
        
        /// <summary>
        /// NomCta, NomCuenta and NomCuentaEsp each have seven numbered slots, matching the seven
        /// CodNiv slots by number only. No code checks that a name slot is filled when its code
        /// slot is, or the reverse.
        /// </summary>
        private string NomCta1Field;
        
        private string NomCta2Field;
        
        private string NomCta3Field;
        
        private string NomCta4Field;
        
        private string NomCta5Field;
        
        private string NomCta6Field;
        
        private string NomCta7Field;
        
        private string NomCuenta1Field;
        
        private string NomCuenta2Field;
        
        private string NomCuenta3Field;
        
        private string NomCuenta4Field;
        
        private string NomCuenta5Field;
        
        private string NomCuenta6Field;
        
        private string NomCuenta7Field;
        
        private string NomCuentaEsp1Field;
        
        private string NomCuentaEsp2Field;
        
        private string NomCuentaEsp3Field;
        
        private string NomCuentaEsp4Field;
        
        private string NomCuentaEsp5Field;
        
        private string NomCuentaEsp6Field;
        
        private string NomCuentaEsp7Field;
        
        /// <summary>
        /// These two strings stand apart from the numbered levels. They are set and read on their
        /// own, with no link to CodCuenta or to the CodNiv slots.
        /// </summary>
        private string CodCtaUgppField;
        
        private string NomCtaUgppField;
        
        /// <summary>
        /// The Ext group is the fourth parallel set of opening balance, debit total, credit total
        /// and closing balance, independent of the other three.
        /// </summary>
        private System.Nullable<decimal> SaldoIniExtField;
        
        private System.Nullable<decimal> TotalDebitosExtField;
        
        private System.Nullable<decimal> TotalCreditosExtField;
        
        private System.Nullable<decimal> SaldoFinExtField;
        
        /// <summary>
        /// Each DataMember property is serialized under its own property name. Renaming a property
        /// changes the element name on the wire and breaks any peer that still uses the old name.
        /// The getter returns the backing field directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCuenta {
            get {
                return this.CodCuentaField;
            }
            set {
                // For strings the guard compares references, not text. A new string instance with
                // the same characters fails ReferenceEquals and is stored. Assigning null over
                // null matches and is skipped. Either way the outcome is the same as a plain
                // assignment, because the class raises no notification.
                if ((object.ReferenceEquals(this.CodCuentaField, value) != true)) {
                    this.CodCuentaField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_Tercero {
            get {
                return this.Cuenta_TerceroField;
            }
            set {
                // Like every string property here, Cuenta_Tercero accepts null and empty values
                // unchanged. No trimming, length limit or format check happens on the way in or
                // out.
                if ((object.ReferenceEquals(this.Cuenta_TerceroField, value) != true)) {
                    this.Cuenta_TerceroField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_Nit {
            get {
                return this.Cuenta_NitField;
            }
            set {
                // Cuenta_Nit follows the same reference-equality guard. A caller that needs to
                // know whether the text changed must compare the strings itself, since the setter
                // returns nothing and raises nothing.
                if ((object.ReferenceEquals(this.Cuenta_NitField, value) != true)) {
                    this.Cuenta_NitField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdTipoIdent {
            get {
                return this.IdTipoIdentField;
            }
            set {
                // For int? the call goes to Nullable<int>.Equals(object), and value is boxed
                // first; a null int? boxes to a null reference. With field null and value null the
                // result is true and nothing is stored. With field 3 and value null, Equals
                // returns false and the field becomes null.
                if ((this.IdTipoIdentField.Equals(value) != true)) {
                    this.IdTipoIdentField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoIdent {
            get {
                return this.NomTipoIdentField;
            }
            set {
                // NomTipoIdent is stored on its own. Nothing here looks it up from IdTipoIdent or
                // checks that it agrees with it, so the two can disagree.
                if ((object.ReferenceEquals(this.NomTipoIdentField, value) != true)) {
                    this.NomTipoIdentField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion {
            get {
                return this.IdentificacionField;
            }
            set {
                // Identificacion and DVCliente are separate strings. The class does not combine
                // them or check one against the other, so a caller sees exactly what was assigned
                // to each.
                if ((object.ReferenceEquals(this.IdentificacionField, value) != true)) {
                    this.IdentificacionField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DVCliente {
            get {
                return this.DVClienteField;
            }
            set {
                if ((object.ReferenceEquals(this.DVClienteField, value) != true)) {
                    this.DVClienteField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion {
            get {
                return this.DireccionField;
            }
            set {
                // Direccion and the two formatted variants below are three independent strings.
                // Setting one never updates the others, so a caller that changes an address must
                // assign each variant it depends on.
                if ((object.ReferenceEquals(this.DireccionField, value) != true)) {
                    this.DireccionField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFormato1 {
            get {
                return this.DireccionFormato1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DireccionFormato1Field, value) != true)) {
                    this.DireccionFormato1Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFormato2 {
            get {
                return this.DireccionFormato2Field;
            }
            set {
                if ((object.ReferenceEquals(this.DireccionFormato2Field, value) != true)) {
                    this.DireccionFormato2Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCiudad {
            get {
                return this.IdCiudadField;
            }
            set {
                // This is the same boxed Nullable<int>.Equals path as IdTipoIdent. A change from 0
                // to null is detected and stored because a null reference is not equal to a boxed
                // 0. As with NomTipoIdent, the city name is not derived from this id.
                if ((this.IdCiudadField.Equals(value) != true)) {
                    this.IdCiudadField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCiudad {
            get {
                return this.NomCiudadField;
            }
            set {
                if ((object.ReferenceEquals(this.NomCiudadField, value) != true)) {
                    this.NomCiudadField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoIni {
            get {
                return this.SaldoIniField;
            }
            set {
                // For decimal? the guard uses decimal equality, which ignores scale. If the field
                // holds 5.0m and the value is 5.00m, Equals is true, the assignment is skipped,
                // and the field keeps 5.0m. ToString then gives "5.0", not "5.00", so formatting
                // that depends on scale follows the first value stored.
                if ((this.SaldoIniField.Equals(value) != true)) {
                    this.SaldoIniField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalDebitos {
            get {
                return this.TotalDebitosField;
            }
            set {
                // Debit and credit totals take any decimal, including negatives and zero. No sign
                // or range rule applies, and a null total stays null rather than being treated as
                // zero.
                if ((this.TotalDebitosField.Equals(value) != true)) {
                    this.TotalDebitosField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalCreditos {
            get {
                return this.TotalCreditosField;
            }
            set {
                if ((this.TotalCreditosField.Equals(value) != true)) {
                    this.TotalCreditosField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFin {
            get {
                return this.SaldoFinField;
            }
            set {
                // The closing balance is only a stored value. Setting TotalDebitos or
                // TotalCreditos never changes it, so the caller keeps the four members consistent
                // when that matters.
                if ((this.SaldoFinField.Equals(value) != true)) {
                    this.SaldoFinField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DetallarCliente {
            get {
                return this.DetallarClienteField;
            }
            set {
                // This setter binds to bool.Equals(bool), so no boxing happens. Setting false on a
                // new instance matches the default and is skipped, which leaves the same state as
                // a plain assignment.
                if ((this.DetallarClienteField.Equals(value) != true)) {
                    this.DetallarClienteField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoIniGAAP {
            get {
                return this.SaldoIniGAAPField;
            }
            set {
                // The GAAP setters repeat the scale-insensitive decimal comparison. The same 5.0m
                // then 5.00m case keeps the first scale here as well.
                if ((this.SaldoIniGAAPField.Equals(value) != true)) {
                    this.SaldoIniGAAPField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalDebitosGAAP {
            get {
                return this.TotalDebitosGAAPField;
            }
            set {
                if ((this.TotalDebitosGAAPField.Equals(value) != true)) {
                    this.TotalDebitosGAAPField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalCreditosGAAP {
            get {
                return this.TotalCreditosGAAPField;
            }
            set {
                // Each GAAP property is its own member on the wire. A payload that omits one
                // leaves it null while the other three may carry values.
                if ((this.TotalCreditosGAAPField.Equals(value) != true)) {
                    this.TotalCreditosGAAPField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinGAAP {
            get {
                return this.SaldoFinGAAPField;
            }
            set {
                if ((this.SaldoFinGAAPField.Equals(value) != true)) {
                    this.SaldoFinGAAPField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoIniIFRS {
            get {
                return this.SaldoIniIFRSField;
            }
            set {
                // The IFRS setters follow the same pattern. A null in this group says nothing
                // about the matching value in the GAAP, Ext or base groups.
                if ((this.SaldoIniIFRSField.Equals(value) != true)) {
                    this.SaldoIniIFRSField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalDebitosIFRS {
            get {
                return this.TotalDebitosIFRSField;
            }
            set {
                if ((this.TotalDebitosIFRSField.Equals(value) != true)) {
                    this.TotalDebitosIFRSField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalCreditosIFRS {
            get {
                return this.TotalCreditosIFRSField;
            }
            set {
                // TotalCreditosIFRS, like every decimal? property, can be set back to null after
                // holding a number. Boxed null is not equal to a boxed value, so the store
                // happens.
                if ((this.TotalCreditosIFRSField.Equals(value) != true)) {
                    this.TotalCreditosIFRSField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinIFRS {
            get {
                return this.SaldoFinIFRSField;
            }
            set {
                if ((this.SaldoFinIFRSField.Equals(value) != true)) {
                    this.SaldoFinIFRSField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv1 {
            get {
                return this.CodNiv1Field;
            }
            set {
                // The CodNiv properties pass codes through as text. Leading zeros or padding are
                // kept exactly as given, because nothing parses or normalizes them.
                if ((object.ReferenceEquals(this.CodNiv1Field, value) != true)) {
                    this.CodNiv1Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv2 {
            get {
                return this.CodNiv2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodNiv2Field, value) != true)) {
                    this.CodNiv2Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv3 {
            get {
                return this.CodNiv3Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodNiv3Field, value) != true)) {
                    this.CodNiv3Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv4 {
            get {
                return this.CodNiv4Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodNiv4Field, value) != true)) {
                    this.CodNiv4Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv5 {
            get {
                return this.CodNiv5Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodNiv5Field, value) != true)) {
                    this.CodNiv5Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv6 {
            get {
                return this.CodNiv6Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodNiv6Field, value) != true)) {
                    this.CodNiv6Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv7 {
            get {
                return this.CodNiv7Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodNiv7Field, value) != true)) {
                    this.CodNiv7Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta1 {
            get {
                return this.NomCta1Field;
            }
            set {
                // The NomCta properties have the same guard and carry no link to the matching
                // CodNiv slot. Assigning a new code does not clear or refresh the name.
                if ((object.ReferenceEquals(this.NomCta1Field, value) != true)) {
                    this.NomCta1Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta2 {
            get {
                return this.NomCta2Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCta2Field, value) != true)) {
                    this.NomCta2Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta3 {
            get {
                return this.NomCta3Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCta3Field, value) != true)) {
                    this.NomCta3Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta4 {
            get {
                return this.NomCta4Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCta4Field, value) != true)) {
                    this.NomCta4Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta5 {
            get {
                return this.NomCta5Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCta5Field, value) != true)) {
                    this.NomCta5Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta6 {
            get {
                return this.NomCta6Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCta6Field, value) != true)) {
                    this.NomCta6Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta7 {
            get {
                return this.NomCta7Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCta7Field, value) != true)) {
                    this.NomCta7Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta1 {
            get {
                return this.NomCuenta1Field;
            }
            set {
                // The NomCuenta properties are a second set of seven names, stored apart from
                // NomCta. A reader choosing between them must pick by property, since the class
                // holds no rule for which one applies.
                if ((object.ReferenceEquals(this.NomCuenta1Field, value) != true)) {
                    this.NomCuenta1Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta2 {
            get {
                return this.NomCuenta2Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuenta2Field, value) != true)) {
                    this.NomCuenta2Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta3 {
            get {
                return this.NomCuenta3Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuenta3Field, value) != true)) {
                    this.NomCuenta3Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta4 {
            get {
                return this.NomCuenta4Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuenta4Field, value) != true)) {
                    this.NomCuenta4Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta5 {
            get {
                return this.NomCuenta5Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuenta5Field, value) != true)) {
                    this.NomCuenta5Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta6 {
            get {
                return this.NomCuenta6Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuenta6Field, value) != true)) {
                    this.NomCuenta6Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta7 {
            get {
                return this.NomCuenta7Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuenta7Field, value) != true)) {
                    this.NomCuenta7Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp1 {
            get {
                return this.NomCuentaEsp1Field;
            }
            set {
                // The NomCuentaEsp properties are a third seven-slot name set with the same
                // independence. Null in one slot does not affect any other.
                if ((object.ReferenceEquals(this.NomCuentaEsp1Field, value) != true)) {
                    this.NomCuentaEsp1Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp2 {
            get {
                return this.NomCuentaEsp2Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuentaEsp2Field, value) != true)) {
                    this.NomCuentaEsp2Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp3 {
            get {
                return this.NomCuentaEsp3Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuentaEsp3Field, value) != true)) {
                    this.NomCuentaEsp3Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp4 {
            get {
                return this.NomCuentaEsp4Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuentaEsp4Field, value) != true)) {
                    this.NomCuentaEsp4Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp5 {
            get {
                return this.NomCuentaEsp5Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuentaEsp5Field, value) != true)) {
                    this.NomCuentaEsp5Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp6 {
            get {
                return this.NomCuentaEsp6Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuentaEsp6Field, value) != true)) {
                    this.NomCuentaEsp6Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp7 {
            get {
                return this.NomCuentaEsp7Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomCuentaEsp7Field, value) != true)) {
                    this.NomCuentaEsp7Field = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCtaUgpp {
            get {
                return this.CodCtaUgppField;
            }
            set {
                // CodCtaUgpp and NomCtaUgpp are separate members with no cross-check. Either can
                // be present while the other is null.
                if ((object.ReferenceEquals(this.CodCtaUgppField, value) != true)) {
                    this.CodCtaUgppField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCtaUgpp {
            get {
                return this.NomCtaUgppField;
            }
            set {
                if ((object.ReferenceEquals(this.NomCtaUgppField, value) != true)) {
                    this.NomCtaUgppField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoIniExt {
            get {
                return this.SaldoIniExtField;
            }
            set {
                // The Ext setters use the same decimal? Equals guard. Null-to-null and scale-only
                // changes are skipped, and every other change is stored.
                if ((this.SaldoIniExtField.Equals(value) != true)) {
                    this.SaldoIniExtField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalDebitosExt {
            get {
                return this.TotalDebitosExtField;
            }
            set {
                if ((this.TotalDebitosExtField.Equals(value) != true)) {
                    this.TotalDebitosExtField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalCreditosExt {
            get {
                return this.TotalCreditosExtField;
            }
            set {
                // As with the other groups, nothing here derives TotalCreditosExt or checks it
                // against SaldoIniExt or SaldoFinExt.
                if ((this.TotalCreditosExtField.Equals(value) != true)) {
                    this.TotalCreditosExtField = value;
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinExt {
            get {
                return this.SaldoFinExtField;
            }
            set {
                // None of the DataMember attributes sets Order. DataContractSerializer therefore
                // writes these members in alphabetical order by name, not in declaration order,
                // and adding a property can change where existing members appear in the serialized
                // output.
                if ((this.SaldoFinExtField.Equals(value) != true)) {
                    this.SaldoFinExtField = value;
                }
            }
        }
    }
}
