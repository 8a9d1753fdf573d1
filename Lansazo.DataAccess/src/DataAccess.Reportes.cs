/*
 * Holds one result row in two shapes that carry the same 43 members with the same names and types.
 * The first is a partial data-contract class whose public properties DataContractSerializer reads
 * and writes. The second is a plain class with no serialization attributes. In the data-contract
 * class every setter passes the incoming value and the stored field to ValueComparer.AreEqual and
 * writes only when that call does not return true, while the plain class assigns directly. The row
 * is flat: CodCentroCosto, CodCuenta, NomCuenta_NomCliente, two nullable balances, a nullable
 * flag, four parallel seven-slot string sets, Ano, Rango, Identificacion and six NomCentro names.
 * No setter reads or changes any other member, so properties can be filled in any order.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// With IsReference=true, DataContractSerializer writes an id for each instance and a reference
    /// for any repeat of it. This keeps object identity when the same row is reached twice in one
    /// graph, at the cost of extra id attributes in the output. Removing it changes the wire shape
    /// that existing peers read.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public partial class GetEstadoResultadosPorCentroCosto_Result : object
    {
        /// <summary>
        /// These backing fields are what DataContractSerializer fills through the public properties
        /// marked DataMember. On deserialization each value therefore passes through the setter and
        /// its AreEqual check.
        /// </summary>
        private string CodCentroCostoField;
        /// <summary>
        /// None of these backing fields has an initializer, so each starts at its type default
        /// until its setter stores something: null for every string and for every Nullable.
        /// </summary>
        private string CodCuentaField;
        private string NomCuenta_NomClienteField;
        /// <summary>
        /// The two balances are stored side by side, and nothing in this class derives one from the
        /// other. Each is set, compared and serialized on its own.
        /// </summary>
        private System.Nullable<decimal> SaldoFin_NormalField;
        private System.Nullable<decimal> SaldoFinField;
        /// <summary>
        /// The nullable flag starts as null, not false, so a row whose flag was never set reads
        /// back as null.
        /// </summary>
        private System.Nullable<bool> DetallarClienteField;
        /// <summary>
        /// The seven levels are held as separate fields rather than an array, so each level has its
        /// own setter, its own AreEqual call and its own data member element.
        /// </summary>
        private string CodCta1Field;
        private string CodCta2Field;
        private string CodCta3Field;
        private string CodCta4Field;
        private string CodCta5Field;
        private string CodCta6Field;
        private string CodCta7Field;
        /// <summary>
        /// The CodNiv fields repeat the seven-slot layout of the CodCta fields with their own
        /// storage.
        /// </summary>
        private string CodNiv1Field;
        private string CodNiv2Field;
        private string CodNiv3Field;
        private string CodNiv4Field;
        private string CodNiv5Field;
        private string CodNiv6Field;
        private string CodNiv7Field;
        /// <summary>
        /// The NomCta fields use the same seven slots as the code fields above.
        /// </summary>
        private string NomCta1Field;
        private string NomCta2Field;
        private string NomCta3Field;
        private string NomCta4Field;
        private string NomCta5Field;
        private string NomCta6Field;
        private string NomCta7Field;
        /// <summary>
        /// The NomCuenta fields are a fourth seven-slot set, stored apart from the NomCta names.
        /// </summary>
        private string NomCuenta1Field;
        private string NomCuenta2Field;
        private string NomCuenta3Field;
        private string NomCuenta4Field;
        private string NomCuenta5Field;
        private string NomCuenta6Field;
        private string NomCuenta7Field;
        /// <summary>
        /// The year is a Nullable&lt;int&gt;, so an unset year stays null and is not turned into 0.
        /// </summary>
        private System.Nullable<int> AnoField;
        /// <summary>
        /// Rango is a Nullable&lt;decimal&gt; like the balances, not an integer type, so a value
        /// such as 2.5m is stored without rounding.
        /// </summary>
        private System.Nullable<decimal> RangoField;
        /// <summary>
        /// Identificacion is a plain string, and no format or length is applied to it in this
        /// class.
        /// </summary>
        private string IdentificacionField;
        /// <summary>
        /// The NomCentro fields form the center-name set, which runs from NomCentro1 to NomCentro6.
        /// </summary>
        private string NomCentro1Field;
        private string NomCentro2Field;
        private string NomCentro3Field;
        private string NomCentro4Field;
        private string NomCentro5Field;
        /// <summary>
        /// Center names stop at level six, while account codes, level codes and account names go to
        /// level seven. Adding a seventh center name means adding it here, in the NoRef copy, and
        /// as a DataMember.
        /// </summary>
        private string NomCentro6Field;
        
        /// <summary>
        /// Member names are used as the data contract element names because no Name is given.
        /// Renaming a property therefore renames its element on the wire.
        /// </summary>
        [DataMemberAttribute()]
        public string CodCentroCosto
        {
            // The getter returns the backing field exactly as stored. No getter in this class
            // computes, converts or defaults anything.
            get
            {
                return this.CodCentroCostoField;
            }
            set
            {
                // The field is written only when ValueComparer.AreEqual does not return true for the
                // incoming and current values. Setting a value that AreEqual reports as matching
                // leaves the stored field as it is. Every setter in this class follows the same
                // rule, so a change to AreEqual changes all of them together.
                if ((ValueComparer.AreEqual(value, this.CodCentroCostoField) != true))
                {
                    // The incoming reference is stored as is, and a string is not trimmed or
                    // normalized here.
                    this.CodCentroCostoField = value;
                }
            }
        }
        
        /// <summary>
        /// DataMember has no Order here, so DataContractSerializer writes members in ordinal name
        /// order, not declaration order. For example, Ano comes first, then CodCentroCosto, then
        /// CodCta1 to CodCta7, then CodCuenta, because 'e' sorts before 't' and 't' before 'u'.
        /// Reordering the declarations does not change the XML.
        /// </summary>
        [DataMemberAttribute()]
        public string CodCuenta
        {
            // The getter returns the stored code, which is null if the code was never set or was
            // set to null.
            get
            {
                return this.CodCuentaField;
            }
            // The incoming value is the first argument and the stored field the second. Every
            // setter in this class keeps that order, which matters if AreEqual ever treats its
            // arguments differently.
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodCuentaField) != true))
                {
                    this.CodCuentaField = value;
                }
            }
        }
        
        /// <summary>
        /// Under ordinal sorting this member comes after NomCuenta1 to NomCuenta7, because '1' (49)
        /// sorts before '_' (95), and after all the NomCta members, because 't' sorts before 'u'.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCuenta_NomCliente
        {
            // The getter returns whatever string was last stored, with no fallback between the two
            // names joined in the member name.
            get
            {
                return this.NomCuenta_NomClienteField;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCuenta_NomClienteField) != true))
                {
                    this.NomCuenta_NomClienteField = value;
                }
            }
        }
        
        /// <summary>
        /// In the serialized output SaldoFin comes before this member, because ordinal sorting
        /// places a name ahead of any longer name that starts with it.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFin_Normal
        {
            get
            {
                // The getter returns the Nullable as stored. Callers must check HasValue or
                // compare with null before reading Value, which throws InvalidOperationException
                // on an empty Nullable.
                return this.SaldoFin_NormalField;
            }
            set
            {
                // Both nullable decimals are boxed to object before the comparison, so AreEqual
                // receives either null or a boxed decimal. A null HasValue=false value boxes to a
                // null reference, not to an empty Nullable.
                if ((ValueComparer.AreEqual(value, this.SaldoFin_NormalField) != true))
                {
                    // Assigning a Nullable<decimal> copies the struct, so a later change to the
                    // caller's variable does not reach this field.
                    this.SaldoFin_NormalField = value;
                }
            }
        }
        
        /// <summary>
        /// SaldoFin and SaldoFin_Normal have no rule tying them together, so either can be null
        /// while the other holds a value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFin
        {
            get
            {
                // Arithmetic on the returned value follows lifted-operator rules. For example,
                // SaldoFin + 100m gives null when the balance is unset, not 100m.
                return this.SaldoFinField;
            }
            set
            {
                // Boxing works as in SaldoFin_Normal. A null closing balance reaches AreEqual as a
                // null reference, and a zero balance reaches it as a boxed 0m, so the two are
                // distinct arguments.
                if ((ValueComparer.AreEqual(value, this.SaldoFinField) != true))
                {
                    this.SaldoFinField = value;
                }
            }
        }
        
        /// <summary>
        /// Tests against this flag must handle null on their own. DetallarCliente == true is false
        /// both for null and for false, so only DetallarCliente == false or a HasValue check tells
        /// those two apart.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> DetallarCliente
        {
            get
            {
                // The getter returns the three-state value as stored, and null is not mapped to
                // false.
                return this.DetallarClienteField;
            }
            set
            {
                // The tri-state flag boxes to null, true or false. A setter that moves it from
                // null to false therefore passes a null and a boxed false to AreEqual.
                if ((ValueComparer.AreEqual(value, this.DetallarClienteField) != true))
                {
                    this.DetallarClienteField = value;
                }
            }
        }
        
        /// <summary>
        /// CodCta1 through CodCta7 hold one code per hierarchy level. Level 1 is the first of seven
        /// parallel members, and any null at a level passes through the setter like any other
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        public string CodCta1
        {
            // The getter returns the level-one code as stored.
            get
            {
                return this.CodCta1Field;
            }
            // Whether two codes that differ only in case or spacing count as equal is decided
            // inside AreEqual, not in this setter.
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodCta1Field) != true))
                {
                    this.CodCta1Field = value;
                }
            }
        }
        
        /// <summary>
        /// Level two repeats the level-one pattern with its own field and its own AreEqual call.
        /// </summary>
        [DataMemberAttribute()]
        public string CodCta2
        {
            get
            {
                return this.CodCta2Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodCta2Field) != true))
                {
                    this.CodCta2Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodCta3
        {
            get
            {
                return this.CodCta3Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodCta3Field) != true))
                {
                    this.CodCta3Field = value;
                }
            }
        }
        
        /// <summary>
        /// Each level setter compares only its own field, so setting CodCta4 has no effect on
        /// CodCta3 or CodCta5.
        /// </summary>
        [DataMemberAttribute()]
        public string CodCta4
        {
            get
            {
                return this.CodCta4Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodCta4Field) != true))
                {
                    this.CodCta4Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodCta5
        {
            get
            {
                return this.CodCta5Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodCta5Field) != true))
                {
                    this.CodCta5Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodCta6
        {
            get
            {
                return this.CodCta6Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodCta6Field) != true))
                {
                    this.CodCta6Field = value;
                }
            }
        }
        
        /// <summary>
        /// CodCta7 is the last code level. No eighth member exists, so a deeper hierarchy has no
        /// slot in this row.
        /// </summary>
        [DataMemberAttribute()]
        public string CodCta7
        {
            get
            {
                return this.CodCta7Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodCta7Field) != true))
                {
                    this.CodCta7Field = value;
                }
            }
        }
        
        /// <summary>
        /// CodNiv1 through CodNiv7 are a second set of per-level codes, parallel to CodCta1 through
        /// CodCta7. All seven members are independent, and nothing here keeps them consistent with
        /// each other.
        /// </summary>
        [DataMemberAttribute()]
        public string CodNiv1
        {
            // The getter returns the level-one CodNiv value, which need not match CodCta1, because
            // nothing compares the two.
            get
            {
                return this.CodNiv1Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodNiv1Field) != true))
                {
                    this.CodNiv1Field = value;
                }
            }
        }
        
        /// <summary>
        /// The second CodNiv level has its own field and comparison, like the CodCta levels.
        /// </summary>
        [DataMemberAttribute()]
        public string CodNiv2
        {
            get
            {
                return this.CodNiv2Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodNiv2Field) != true))
                {
                    this.CodNiv2Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodNiv3
        {
            get
            {
                return this.CodNiv3Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodNiv3Field) != true))
                {
                    this.CodNiv3Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodNiv4
        {
            get
            {
                return this.CodNiv4Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodNiv4Field) != true))
                {
                    this.CodNiv4Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodNiv5
        {
            get
            {
                return this.CodNiv5Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodNiv5Field) != true))
                {
                    this.CodNiv5Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodNiv6
        {
            get
            {
                return this.CodNiv6Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodNiv6Field) != true))
                {
                    this.CodNiv6Field = value;
                }
            }
        }
        
        /// <summary>
        /// CodNiv7 is the last CodNiv level, matching the seven slots of CodCta.
        /// </summary>
        [DataMemberAttribute()]
        public string CodNiv7
        {
            get
            {
                return this.CodNiv7Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.CodNiv7Field) != true))
                {
                    this.CodNiv7Field = value;
                }
            }
        }
        
        /// <summary>
        /// NomCta1 through NomCta7 are names for the seven levels. They are stored without any
        /// check against the matching codes.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCta1
        {
            // The getter returns the level-one NomCta name as stored.
            get
            {
                return this.NomCta1Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCta1Field) != true))
                {
                    this.NomCta1Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCta2
        {
            get
            {
                return this.NomCta2Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCta2Field) != true))
                {
                    this.NomCta2Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCta3
        {
            get
            {
                return this.NomCta3Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCta3Field) != true))
                {
                    this.NomCta3Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCta4
        {
            get
            {
                return this.NomCta4Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCta4Field) != true))
                {
                    this.NomCta4Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCta5
        {
            get
            {
                return this.NomCta5Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCta5Field) != true))
                {
                    this.NomCta5Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCta6
        {
            get
            {
                return this.NomCta6Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCta6Field) != true))
                {
                    this.NomCta6Field = value;
                }
            }
        }
        
        /// <summary>
        /// NomCta7 is the last name level. As with the codes, there is no eighth slot.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCta7
        {
            get
            {
                return this.NomCta7Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCta7Field) != true))
                {
                    this.NomCta7Field = value;
                }
            }
        }
        
        /// <summary>
        /// NomCuenta1 through NomCuenta7 are a further set of per-level names, independent of
        /// NomCta1 through NomCta7.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCuenta1
        {
            // The getter returns the first NomCuenta name. It is kept in its own field and is
            // never filled from NomCta1.
            get
            {
                return this.NomCuenta1Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCuenta1Field) != true))
                {
                    this.NomCuenta1Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCuenta2
        {
            get
            {
                return this.NomCuenta2Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCuenta2Field) != true))
                {
                    this.NomCuenta2Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCuenta3
        {
            get
            {
                return this.NomCuenta3Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCuenta3Field) != true))
                {
                    this.NomCuenta3Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCuenta4
        {
            get
            {
                return this.NomCuenta4Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCuenta4Field) != true))
                {
                    this.NomCuenta4Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCuenta5
        {
            get
            {
                return this.NomCuenta5Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCuenta5Field) != true))
                {
                    this.NomCuenta5Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCuenta6
        {
            get
            {
                return this.NomCuenta6Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCuenta6Field) != true))
                {
                    this.NomCuenta6Field = value;
                }
            }
        }
        
        /// <summary>
        /// NomCuenta7 is the last NomCuenta level, and it ends the fourth seven-slot set.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCuenta7
        {
            get
            {
                return this.NomCuenta7Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCuenta7Field) != true))
                {
                    this.NomCuenta7Field = value;
                }
            }
        }
        
        /// <summary>
        /// In ordinal order Ano is the first element written for this type, because 'A' sorts
        /// before 'C', 'I', 'N', 'R' and 'S'.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Ano
        {
            // Arithmetic on an unset year yields null through lifted operators. For example, Ano +
            // 1 is null, not 1.
            get
            {
                return this.AnoField;
            }
            set
            {
                // The year is boxed the same way as the other nullable members. A null year and a
                // year of 0 reach AreEqual as different arguments.
                if ((ValueComparer.AreEqual(value, this.AnoField) != true))
                {
                    this.AnoField = value;
                }
            }
        }
        
        /// <summary>
        /// Rango sorts between NomCuenta_NomCliente and SaldoFin in the serialized output.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Rango
        {
            get
            {
                // Like the balances, Rango + 1m on an unset value gives null rather than 1m.
                return this.RangoField;
            }
            set
            {
                // Rango is a nullable decimal boxed before the comparison, like the balances.
                if ((ValueComparer.AreEqual(value, this.RangoField) != true))
                {
                    this.RangoField = value;
                }
            }
        }
        
        /// <summary>
        /// Identificacion is a free string, and a null value is passed to AreEqual like any other.
        /// </summary>
        [DataMemberAttribute()]
        public string Identificacion
        {
            // The getter returns the stored string unchanged, including null.
            get
            {
                return this.IdentificacionField;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.IdentificacionField) != true))
                {
                    this.IdentificacionField = value;
                }
            }
        }
        
        /// <summary>
        /// NomCentro1 through NomCentro6 are the cost-center names, with one level fewer than the
        /// account members.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCentro1
        {
            // NomCentro1 sorts before every NomCta and NomCuenta member, because 'e' sorts before
            // 't' and 'u' in ordinal order.
            get
            {
                return this.NomCentro1Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCentro1Field) != true))
                {
                    this.NomCentro1Field = value;
                }
            }
        }
        
        /// <summary>
        /// Each center level has its own field and comparison. Setting one level leaves the others
        /// as they were.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCentro2
        {
            get
            {
                return this.NomCentro2Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCentro2Field) != true))
                {
                    this.NomCentro2Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCentro3
        {
            get
            {
                return this.NomCentro3Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCentro3Field) != true))
                {
                    this.NomCentro3Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCentro4
        {
            get
            {
                return this.NomCentro4Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCentro4Field) != true))
                {
                    this.NomCentro4Field = value;
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomCentro5
        {
            get
            {
                return this.NomCentro5Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCentro5Field) != true))
                {
                    this.NomCentro5Field = value;
                }
            }
        }
        
        /// <summary>
        /// NomCentro6 is the last center level, one fewer than the seven slots in each account set.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCentro6
        {
            get
            {
                return this.NomCentro6Field;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this.NomCentro6Field) != true))
                {
                    // NomCentro6 is the last member of the class, and its setter follows the same
                    // store-only-when-not-equal rule as all the others.
                    this.NomCentro6Field = value;
                }
            }
        }
    }
}

namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;
    
    /// <summary>
    /// This is a simple data transfer object wrapper around a stored procedure SQL result.
    /// </summary>
    public class GetEstadoResultadosPorCentroCosto_Result_NoRef
    {
        
        /// <summary>
        /// This copy carries the same members as GetEstadoResultadosPorCentroCosto_Result, but it
        /// has no DataContract or DataMember attributes and no IsReference. Fields and properties
        /// have to be kept in step with that class by hand when columns change.
        /// </summary>
        private string CodCentroCostoField;
        
        /// <summary>
        /// The fields use the same names, types and order as those of the data-contract class.
        /// Unlike that class, this one is not partial, so every member it has is declared here.
        /// </summary>
        private string CodCuentaField;
        
        private string NomCuenta_NomClienteField;
        
        /// <summary>
        /// As in the data-contract class, the balances default to null, not 0m, when never set.
        /// </summary>
        private System.Nullable<decimal> SaldoFin_NormalField;
        
        private System.Nullable<decimal> SaldoFinField;
        
        /// <summary>
        /// The flag starts as null and keeps all three states.
        /// </summary>
        private System.Nullable<bool> DetallarClienteField;
        
        private string CodCta1Field;
        
        private string CodCta2Field;
        
        private string CodCta3Field;
        
        private string CodCta4Field;
        
        private string CodCta5Field;
        
        private string CodCta6Field;
        
        private string CodCta7Field;
        
        private string CodNiv1Field;
        
        private string CodNiv2Field;
        
        private string CodNiv3Field;
        
        private string CodNiv4Field;
        
        private string CodNiv5Field;
        
        private string CodNiv6Field;
        
        private string CodNiv7Field;
        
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
        
        /// <summary>
        /// The year starts as null, so a row filled without Ano reads back with no year.
        /// </summary>
        private System.Nullable<int> AnoField;
        
        private System.Nullable<decimal> RangoField;
        
        private string IdentificacionField;
        
        private string NomCentro1Field;
        
        private string NomCentro2Field;
        
        private string NomCentro3Field;
        
        private string NomCentro4Field;
        
        private string NomCentro5Field;
        
        /// <summary>
        /// NomCentro6Field is the last of the 43 fields, the same count as in the data-contract
        /// class.
        /// </summary>
        private string NomCentro6Field;
        
        /// <summary>
        /// Setters in this copy assign unconditionally and make no AreEqual call. Setting a value equal
        /// to the current one still writes the field.
        /// </summary>
        public string CodCentroCosto
        {
            // Getters here behave exactly like those of the data-contract class. Only the setters
            // differ.
            get
            {
                return this.CodCentroCostoField;
            }
            // Assigning the same string twice simply writes the field twice. The class has no
            // events or other observers, so the result is the same as a single write.
            set
            {
                this.CodCentroCostoField = value;
            }
        }
        
        /// <summary>
        /// DataContractSerializer also accepts types without attributes, writing every public
        /// read-write property. In that case it adds no object ids, because IsReference is not set.
        /// </summary>
        public string CodCuenta
        {
            get
            {
                return this.CodCuentaField;
            }
            set
            {
                this.CodCuentaField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored string, which may be null.
        /// </summary>
        public string NomCuenta_NomCliente
        {
            get
            {
                return this.NomCuenta_NomClienteField;
            }
            set
            {
                this.NomCuenta_NomClienteField = value;
            }
        }
        
        /// <summary>
        /// A nullable balance is stored as given. Null, zero and negative values are all kept
        /// without change.
        /// </summary>
        public System.Nullable<decimal> SaldoFin_Normal
        {
            // The getter returns the Nullable as stored, so callers still need a HasValue check
            // before reading Value.
            get
            {
                return this.SaldoFin_NormalField;
            }
            set
            {
                // For example, setting 0m and then null leaves the field null, because each set
                // replaces the previous value outright.
                this.SaldoFin_NormalField = value;
            }
        }
        
        public System.Nullable<decimal> SaldoFin
        {
            get
            {
                return this.SaldoFinField;
            }
            set
            {
                // Each balance is independent, so setting SaldoFin leaves SaldoFin_Normal
                // untouched.
                this.SaldoFinField = value;
            }
        }
        
        /// <summary>
        /// The flag keeps all three states, null, true and false, as given.
        /// </summary>
        public System.Nullable<bool> DetallarCliente
        {
            // The getter returns null, true or false exactly as last stored.
            get
            {
                return this.DetallarClienteField;
            }
            set
            {
                this.DetallarClienteField = value;
            }
        }
        
        /// <summary>
        /// Each level is a separate property, as in the data-contract class, so code that fills a
        /// row by level number has to choose the property by name.
        /// </summary>
        public string CodCta1
        {
            get
            {
                return this.CodCta1Field;
            }
            set
            {
                // The assignment happens on every call, with no comparison first.
                this.CodCta1Field = value;
            }
        }
        
        public string CodCta2
        {
            get
            {
                return this.CodCta2Field;
            }
            set
            {
                this.CodCta2Field = value;
            }
        }
        
        public string CodCta3
        {
            get
            {
                return this.CodCta3Field;
            }
            set
            {
                this.CodCta3Field = value;
            }
        }
        
        public string CodCta4
        {
            get
            {
                return this.CodCta4Field;
            }
            set
            {
                this.CodCta4Field = value;
            }
        }
        
        public string CodCta5
        {
            get
            {
                return this.CodCta5Field;
            }
            set
            {
                this.CodCta5Field = value;
            }
        }
        
        public string CodCta6
        {
            get
            {
                return this.CodCta6Field;
            }
            set
            {
                this.CodCta6Field = value;
            }
        }
        
        /// <summary>
        /// CodCta7 is the last code level in this shape too.
        /// </summary>
        public string CodCta7
        {
            get
            {
                return this.CodCta7Field;
            }
            set
            {
                this.CodCta7Field = value;
            }
        }
        
        /// <summary>
        /// The CodNiv levels are stored independently of the CodCta levels, just as in the
        /// data-contract class.
        /// </summary>
        public string CodNiv1
        {
            get
            {
                return this.CodNiv1Field;
            }
            set
            {
                this.CodNiv1Field = value;
            }
        }
        
        public string CodNiv2
        {
            get
            {
                return this.CodNiv2Field;
            }
            set
            {
                this.CodNiv2Field = value;
            }
        }
        
        public string CodNiv3
        {
            get
            {
                return this.CodNiv3Field;
            }
            set
            {
                this.CodNiv3Field = value;
            }
        }
        
        public string CodNiv4
        {
            get
            {
                return this.CodNiv4Field;
            }
            set
            {
                this.CodNiv4Field = value;
            }
        }
        
        public string CodNiv5
        {
            get
            {
                return this.CodNiv5Field;
            }
            set
            {
                this.CodNiv5Field = value;
            }
        }
        
        public string CodNiv6
        {
            get
            {
                return this.CodNiv6Field;
            }
            set
            {
                this.CodNiv6Field = value;
            }
        }
        
        /// <summary>
        /// CodNiv7 is the last CodNiv level.
        /// </summary>
        public string CodNiv7
        {
            get
            {
                return this.CodNiv7Field;
            }
            set
            {
                this.CodNiv7Field = value;
            }
        }
        
        /// <summary>
        /// The first NomCta name is stored with no link to CodCta1 or CodNiv1.
        /// </summary>
        public string NomCta1
        {
            get
            {
                return this.NomCta1Field;
            }
            set
            {
                this.NomCta1Field = value;
            }
        }
        
        public string NomCta2
        {
            get
            {
                return this.NomCta2Field;
            }
            set
            {
                this.NomCta2Field = value;
            }
        }
        
        public string NomCta3
        {
            get
            {
                return this.NomCta3Field;
            }
            set
            {
                this.NomCta3Field = value;
            }
        }
        
        public string NomCta4
        {
            get
            {
                return this.NomCta4Field;
            }
            set
            {
                this.NomCta4Field = value;
            }
        }
        
        public string NomCta5
        {
            get
            {
                return this.NomCta5Field;
            }
            set
            {
                this.NomCta5Field = value;
            }
        }
        
        public string NomCta6
        {
            get
            {
                return this.NomCta6Field;
            }
            set
            {
                this.NomCta6Field = value;
            }
        }
        
        /// <summary>
        /// NomCta7 is the last NomCta level.
        /// </summary>
        public string NomCta7
        {
            get
            {
                return this.NomCta7Field;
            }
            set
            {
                this.NomCta7Field = value;
            }
        }
        
        /// <summary>
        /// The first NomCuenta name is separate from NomCta1, and neither is derived from the
        /// other.
        /// </summary>
        public string NomCuenta1
        {
            get
            {
                return this.NomCuenta1Field;
            }
            set
            {
                this.NomCuenta1Field = value;
            }
        }
        
        public string NomCuenta2
        {
            get
            {
                return this.NomCuenta2Field;
            }
            set
            {
                this.NomCuenta2Field = value;
            }
        }
        
        public string NomCuenta3
        {
            get
            {
                return this.NomCuenta3Field;
            }
            set
            {
                this.NomCuenta3Field = value;
            }
        }
        
        public string NomCuenta4
        {
            get
            {
                return this.NomCuenta4Field;
            }
            set
            {
                this.NomCuenta4Field = value;
            }
        }
        
        public string NomCuenta5
        {
            get
            {
                return this.NomCuenta5Field;
            }
            set
            {
                this.NomCuenta5Field = value;
            }
        }
        
        public string NomCuenta6
        {
            get
            {
                return this.NomCuenta6Field;
            }
            set
            {
                this.NomCuenta6Field = value;
            }
        }
        
        /// <summary>
        /// NomCuenta7 is the last NomCuenta level.
        /// </summary>
        public string NomCuenta7
        {
            get
            {
                return this.NomCuenta7Field;
            }
            set
            {
                this.NomCuenta7Field = value;
            }
        }
        
        /// <summary>
        /// The year is stored as given. A null or out-of-range year is not rejected here.
        /// </summary>
        public System.Nullable<int> Ano
        {
            // The getter returns the stored year, or null if none was set.
            get
            {
                return this.AnoField;
            }
            set
            {
                // For example, setting 2024 and then null leaves the field null.
                this.AnoField = value;
            }
        }
        
        /// <summary>
        /// Rango is stored as a nullable decimal exactly as given, with no rounding.
        /// </summary>
        public System.Nullable<decimal> Rango
        {
            get
            {
                return this.RangoField;
            }
            set
            {
                this.RangoField = value;
            }
        }
        
        /// <summary>
        /// Identificacion is kept as a plain string, and no check is applied here.
        /// </summary>
        public string Identificacion
        {
            get
            {
                return this.IdentificacionField;
            }
            set
            {
                this.IdentificacionField = value;
            }
        }
        
        /// <summary>
        /// The center names begin here and run to NomCentro6.
        /// </summary>
        public string NomCentro1
        {
            get
            {
                return this.NomCentro1Field;
            }
            set
            {
                // The assignment happens on every call, with no comparison first.
                this.NomCentro1Field = value;
            }
        }
        
        public string NomCentro2
        {
            get
            {
                return this.NomCentro2Field;
            }
            set
            {
                this.NomCentro2Field = value;
            }
        }
        
        public string NomCentro3
        {
            get
            {
                return this.NomCentro3Field;
            }
            set
            {
                this.NomCentro3Field = value;
            }
        }
        
        public string NomCentro4
        {
            get
            {
                return this.NomCentro4Field;
            }
            set
            {
                this.NomCentro4Field = value;
            }
        }
        
        /// <summary>
        /// NomCentro5 follows the same direct-assignment pattern as the other center levels.
        /// </summary>
        public string NomCentro5
        {
            get
            {
                return this.NomCentro5Field;
            }
            set
            {
                this.NomCentro5Field = value;
            }
        }
        
        /// <summary>
        /// Only six center-name levels exist here too, matching the serializable class.
        /// </summary>
        public string NomCentro6
        {
            // The getter returns the sixth center name as stored.
            get
            {
                return this.NomCentro6Field;
            }
            set
            {
                // NomCentro6 is the last member of the plain class, and its setter writes
                // unconditionally like every other setter here.
                this.NomCentro6Field = value;
            }
        }
    }
}
