/*
 * Holds one flat row of values (an account code, seven NomCta strings, seven CodNiv strings, seven
 * NomCuenta strings and six nullable decimal balances) and exposes each through a property that a
 * DataContractSerializer reads and writes. Each property stores into its own private backing field
 * and shares no state with the others, so members can be set in any order and none depends on
 * another. The contract is marked IsReference=true, so when the same instance appears more than
 * once in one serialized graph it is written once with an id, and later occurrences refer back to
 * that id.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class GetInventarioYBalances_Result
    {
        #region Primitive Properties
        /// <summary>
        /// With no Name or Order given, the serialized element name is the property name itself and
        /// members are written in alphabetical order, so renaming a property changes the wire
        /// format that any peer reading this contract expects.
        /// </summary>
        [DataMember()]
        public string CodCuenta
        {
            // Returns the stored field as is, so the value is null until something has been
            // assigned, since a string field starts as null.
            get { return _codCuenta; }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere leaves the existing instance in the field; assigning null while the
                // field is already null also skips the write.
                if (_codCuenta != value)
                {
                    _codCuenta = value;
                }
            }
        }
        /// <summary>
        /// The field carries no DataMember attribute, so serialization reads and writes it only
        /// through the CodCuenta property above, using its getter and setter.
        /// </summary>
        private string _codCuenta;
        [DataMember()]
        public string NomCta1
        {
            get { return _nomCta1; }
            set
            {
                if (_nomCta1 != value)
                {
                    _nomCta1 = value;
                }
            }
        }
        private string _nomCta1;
        [DataMember()]
        public string NomCta2
        {
            get { return _nomCta2; }
            set
            {
                if (_nomCta2 != value)
                {
                    _nomCta2 = value;
                }
            }
        }
        private string _nomCta2;
        [DataMember()]
        public string NomCta3
        {
            get { return _nomCta3; }
            set
            {
                if (_nomCta3 != value)
                {
                    _nomCta3 = value;
                }
            }
        }
        private string _nomCta3;
        [DataMember()]
        public string NomCta4
        {
            get { return _nomCta4; }
            set
            {
                if (_nomCta4 != value)
                {
                    _nomCta4 = value;
                }
            }
        }
        private string _nomCta4;
        [DataMember()]
        public string NomCta5
        {
            get { return _nomCta5; }
            set
            {
                if (_nomCta5 != value)
                {
                    _nomCta5 = value;
                }
            }
        }
        private string _nomCta5;
        [DataMember()]
        public string NomCta6
        {
            get { return _nomCta6; }
            set
            {
                if (_nomCta6 != value)
                {
                    _nomCta6 = value;
                }
            }
        }
        private string _nomCta6;
        [DataMember()]
        public string NomCta7
        {
            get { return _nomCta7; }
            set
            {
                if (_nomCta7 != value)
                {
                    _nomCta7 = value;
                }
            }
        }
        private string _nomCta7;
        /// <summary>
        /// The seven CodNiv properties follow the same pattern as the NomCta group: each is
        /// independent, and no code here ties CodNivN to NomCtaN or NomCuentaN with the same
        /// number.
        /// </summary>
        [DataMember()]
        public string CodNiv1
        {
            get { return _codNiv1; }
            set
            {
                if (_codNiv1 != value)
                {
                    _codNiv1 = value;
                }
            }
        }
        private string _codNiv1;
        [DataMember()]
        public string CodNiv2
        {
            get { return _codNiv2; }
            set
            {
                if (_codNiv2 != value)
                {
                    _codNiv2 = value;
                }
            }
        }
        private string _codNiv2;
        [DataMember()]
        public string CodNiv3
        {
            get { return _codNiv3; }
            set
            {
                if (_codNiv3 != value)
                {
                    _codNiv3 = value;
                }
            }
        }
        private string _codNiv3;
        [DataMember()]
        public string CodNiv4
        {
            get { return _codNiv4; }
            set
            {
                if (_codNiv4 != value)
                {
                    _codNiv4 = value;
                }
            }
        }
        private string _codNiv4;
        [DataMember()]
        public string CodNiv5
        {
            get { return _codNiv5; }
            set
            {
                if (_codNiv5 != value)
                {
                    _codNiv5 = value;
                }
            }
        }
        private string _codNiv5;
        [DataMember()]
        public string CodNiv6
        {
            get { return _codNiv6; }
            set
            {
                if (_codNiv6 != value)
                {
                    _codNiv6 = value;
                }
            }
        }
        private string _codNiv6;
        [DataMember()]
        public string CodNiv7
        {
            get { return _codNiv7; }
            set
            {
                if (_codNiv7 != value)
                {
                    _codNiv7 = value;
                }
            }
        }
        private string _codNiv7;
        /// <summary>
        /// A null SaldoIni is distinct from zero: the serializer writes it as a nil element rather
        /// than 0, so readers of this contract have to handle both cases.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SaldoIni
        {
            get { return _saldoIni; }
            set
            {
                // The lifted != on Nullable<decimal> treats two nulls as equal and compares
                // decimals by numeric value, ignoring scale; for example, with 1.0m stored,
                // assigning 1.00m counts as equal and is skipped, so the field keeps 1.0m and
                // ToString still gives "1.0".
                if (_saldoIni != value)
                {
                    _saldoIni = value;
                }
            }
        }
        private Nullable<decimal> _saldoIni;
        [DataMember()]
        public string NomCuenta1
        {
            get { return _nomCuenta1; }
            set
            {
                if (_nomCuenta1 != value)
                {
                    _nomCuenta1 = value;
                }
            }
        }
        private string _nomCuenta1;
        [DataMember()]
        public string NomCuenta2
        {
            get { return _nomCuenta2; }
            set
            {
                if (_nomCuenta2 != value)
                {
                    _nomCuenta2 = value;
                }
            }
        }
        private string _nomCuenta2;
        [DataMember()]
        public string NomCuenta3
        {
            get { return _nomCuenta3; }
            set
            {
                if (_nomCuenta3 != value)
                {
                    _nomCuenta3 = value;
                }
            }
        }
        private string _nomCuenta3;
        [DataMember()]
        public string NomCuenta4
        {
            get { return _nomCuenta4; }
            set
            {
                if (_nomCuenta4 != value)
                {
                    _nomCuenta4 = value;
                }
            }
        }
        private string _nomCuenta4;
        [DataMember()]
        public string NomCuenta5
        {
            get { return _nomCuenta5; }
            set
            {
                if (_nomCuenta5 != value)
                {
                    _nomCuenta5 = value;
                }
            }
        }
        private string _nomCuenta5;
        [DataMember()]
        public string NomCuenta6
        {
            get { return _nomCuenta6; }
            set
            {
                if (_nomCuenta6 != value)
                {
                    _nomCuenta6 = value;
                }
            }
        }
        private string _nomCuenta6;
        [DataMember()]
        public string NomCuenta7
        {
            get { return _nomCuenta7; }
            set
            {
                if (_nomCuenta7 != value)
                {
                    _nomCuenta7 = value;
                }
            }
        }
        private string _nomCuenta7;
        /// <summary>
        /// SaldoIniDebito and SaldoIniCredito are set independently of SaldoIni; no setter here
        /// derives one balance from the others, so a caller that changes one must update any
        /// related value itself.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SaldoIniDebito
        {
            get { return _saldoIniDebito; }
            set
            {
                if (_saldoIniDebito != value)
                {
                    _saldoIniDebito = value;
                }
            }
        }
        private Nullable<decimal> _saldoIniDebito;
        [DataMember()]
        public Nullable<decimal> SaldoIniCredito
        {
            get { return _saldoIniCredito; }
            set
            {
                if (_saldoIniCredito != value)
                {
                    _saldoIniCredito = value;
                }
            }
        }
        private Nullable<decimal> _saldoIniCredito;
        /// <summary>
        /// SaldoFin, SaldoFinDebito and SaldoFinCredito mirror the three initial-balance
        /// properties, with the same null handling and the same scale-ignoring comparison in their
        /// setters.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SaldoFin
        {
            get { return _saldoFin; }
            set
            {
                if (_saldoFin != value)
                {
                    _saldoFin = value;
                }
            }
        }
        private Nullable<decimal> _saldoFin;
        [DataMember()]
        public Nullable<decimal> SaldoFinDebito
        {
            get { return _saldoFinDebito; }
            set
            {
                if (_saldoFinDebito != value)
                {
                    _saldoFinDebito = value;
                }
            }
        }
        private Nullable<decimal> _saldoFinDebito;
        [DataMember()]
        public Nullable<decimal> SaldoFinCredito
        {
            get { return _saldoFinCredito; }
            set
            {
                if (_saldoFinCredito != value)
                {
                    _saldoFinCredito = value;
                }
            }
        }
        /// <summary>
        /// Last backing field of the class; a new member needs its own property, field and
        /// DataMember attribute here, plus a matching auto-property in
        /// GetInventarioYBalances_Result_NoRef if the two classes are to keep the same names and
        /// types.
        /// </summary>
        private Nullable<decimal> _saldoFinCredito;
        #endregion
    
    }
}
