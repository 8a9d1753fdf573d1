/*
 * Holds one row of values as a serializable data contract: a set of private backing fields, each
 * exposed through a public property marked for serialization. Every setter boxes the current and
 * incoming values and calls Object.Equals, and it writes the field only when they differ. The
 * setters have no other effect, so the order of calls does not matter. The class defines no
 * constructor, so a new instance starts with every nullable member null, the two int members at
 * zero and Nota null. The members mix double and decimal types, so moving a value between them
 * needs an explicit conversion.
 */
using System;
using System.Runtime.Serialization;
using Lansazo.DataAccess;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference makes DataContractSerializer track object identity: each instance is written
    /// once with an identifier, and later occurrences in the same graph become references to it,
    /// which changes the XML shape compared with a contract without this flag. Because no
    /// DataMember sets Order, members are written sorted by name rather than in declaration order.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetNomina_Result
    {
        /// <summary>
        /// Nullable backing field; null means no value was supplied, which is distinct from zero,
        /// and the serializer writes it as an explicit nil so it stays null after a round trip.
        /// </summary>
        private Nullable<long> _IndexRow;
        /// <summary>
        /// IdEncab1 and Cliente are the only non-nullable int members, so they can never hold null
        /// and read as 0 when never assigned or when absent from serialized input.
        /// </summary>
        private int _IdEncab1;
        private int _Cliente;
        /// <summary>
        /// The amounts in this group and in the HED to HD group are double, so sums of them carry
        /// binary rounding, unlike the decimal members below.
        /// </summary>
        private Nullable<double> _Sueldo;
        private Nullable<double> _HorasExtras;
        private Nullable<double> _AuxTransporte;
        private Nullable<double> _OtrosDevengados;
        private Nullable<double> _Salud;
        private Nullable<double> _Pension;
        private Nullable<double> _OtrosDeducibles;
        /// <summary>
        /// From here through diasHD, and again for diasAux, the type is decimal, which keeps
        /// base-ten digits and a scale exactly.
        /// </summary>
        private Nullable<decimal> _Prima;
        private Nullable<decimal> _Cesantias;
        private Nullable<decimal> _IntCesan;
        private Nullable<decimal> _dias;
        private Nullable<decimal> _horas;
        private Nullable<decimal> _Basico;
        private Nullable<decimal> _diasIncap;
        private Nullable<decimal> _diasSueld;
        private Nullable<decimal> _diasLicen;
        private Nullable<decimal> _diasVaca;
        private Nullable<decimal> _diasHED;
        private Nullable<decimal> _diasHEN;
        private Nullable<decimal> _diasRN;
        private Nullable<decimal> _diasRDF;
        private Nullable<decimal> _diasHEDD;
        private Nullable<decimal> _diasHEND;
        private Nullable<decimal> _diasHD;
        /// <summary>
        /// These are double members whose names match the diasHED to diasHD decimals by suffix, but
        /// the code links no member to another.
        /// </summary>
        private Nullable<double> _HED;
        private Nullable<double> _HEN;
        private Nullable<double> _RN;
        private Nullable<double> _RDF;
        private Nullable<double> _HEDD;
        private Nullable<double> _HEND;
        private Nullable<double> _HD;
        /// <summary>
        /// This is the only reference-type member; null and the empty string are different values
        /// here, since Object.Equals treats them as unequal.
        /// </summary>
        private string _Nota;
        /// <summary>
        /// IdContrato is nullable, unlike IdEncab1 and Cliente, so a row may carry no value for it.
        /// </summary>
        private Nullable<int> _IdContrato;
        private Nullable<decimal> _diasAux;
    
        /// <summary>
        /// Each DataMember property is read through its getter on serialization, and its setter is
        /// called on deserialization, so the equality check below also runs when a message is read.
        /// </summary>
        [DataMember]
        public Nullable<long> IndexRow
        {
            get { return _IndexRow; }
            set
            {
                // Both values are boxed; Object.Equals returns true when both are null and false
                // when only one is, and otherwise defers to the value type's own Equals. Assigning
                // the current value again therefore leaves the field untouched.
                if (!Object.Equals(_IndexRow, value))
                {
                    _IndexRow = value;
                }
            }
        }
    
        [DataMember]
        public int IdEncab1
        {
            get { return _IdEncab1; }
            set
            {
                // For an int both sides always box to non-null objects, so the check reduces to
                // plain value equality, and the assignment is skipped only when the numbers match.
                if (!Object.Equals(_IdEncab1, value))
                {
                    _IdEncab1 = value;
                }
            }
        }
    
        [DataMember]
        public int Cliente
        {
            get { return _Cliente; }
            set
            {
                if (!Object.Equals(_Cliente, value))
                {
                    _Cliente = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> Sueldo
        {
            get { return _Sueldo; }
            set
            {
                // Double equality decides the skip: setting -0.0 over a stored 0.0 compares equal
                // and keeps 0.0. Because Double.Equals treats NaN as equal to NaN, a stored NaN is
                // kept in the same way.
                if (!Object.Equals(_Sueldo, value))
                {
                    _Sueldo = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> HorasExtras
        {
            get { return _HorasExtras; }
            set
            {
                if (!Object.Equals(_HorasExtras, value))
                {
                    _HorasExtras = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> AuxTransporte
        {
            get { return _AuxTransporte; }
            set
            {
                if (!Object.Equals(_AuxTransporte, value))
                {
                    _AuxTransporte = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> OtrosDevengados
        {
            get { return _OtrosDevengados; }
            set
            {
                if (!Object.Equals(_OtrosDevengados, value))
                {
                    _OtrosDevengados = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> Salud
        {
            get { return _Salud; }
            set
            {
                if (!Object.Equals(_Salud, value))
                {
                    _Salud = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> Pension
        {
            get { return _Pension; }
            set
            {
                if (!Object.Equals(_Pension, value))
                {
                    _Pension = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> OtrosDeducibles
        {
            get { return _OtrosDeducibles; }
            set
            {
                if (!Object.Equals(_OtrosDeducibles, value))
                {
                    _OtrosDeducibles = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Prima
        {
            get { return _Prima; }
            set
            {
                // Decimal equality ignores scale: with 1.0m stored, setting 1.00m compares equal,
                // so the field keeps 1.0m, and later serialization or formatting shows one decimal
                // place, not two.
                if (!Object.Equals(_Prima, value))
                {
                    _Prima = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cesantias
        {
            get { return _Cesantias; }
            set
            {
                if (!Object.Equals(_Cesantias, value))
                {
                    _Cesantias = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> IntCesan
        {
            get { return _IntCesan; }
            set
            {
                if (!Object.Equals(_IntCesan, value))
                {
                    _IntCesan = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> dias
        {
            get { return _dias; }
            set
            {
                if (!Object.Equals(_dias, value))
                {
                    _dias = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> horas
        {
            get { return _horas; }
            set
            {
                if (!Object.Equals(_horas, value))
                {
                    _horas = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Basico
        {
            get { return _Basico; }
            set
            {
                if (!Object.Equals(_Basico, value))
                {
                    _Basico = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasIncap
        {
            get { return _diasIncap; }
            set
            {
                if (!Object.Equals(_diasIncap, value))
                {
                    _diasIncap = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasSueld
        {
            get { return _diasSueld; }
            set
            {
                if (!Object.Equals(_diasSueld, value))
                {
                    _diasSueld = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasLicen
        {
            get { return _diasLicen; }
            set
            {
                if (!Object.Equals(_diasLicen, value))
                {
                    _diasLicen = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasVaca
        {
            get { return _diasVaca; }
            set
            {
                if (!Object.Equals(_diasVaca, value))
                {
                    _diasVaca = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasHED
        {
            get { return _diasHED; }
            set
            {
                if (!Object.Equals(_diasHED, value))
                {
                    _diasHED = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasHEN
        {
            get { return _diasHEN; }
            set
            {
                if (!Object.Equals(_diasHEN, value))
                {
                    _diasHEN = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasRN
        {
            get { return _diasRN; }
            set
            {
                if (!Object.Equals(_diasRN, value))
                {
                    _diasRN = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasRDF
        {
            get { return _diasRDF; }
            set
            {
                if (!Object.Equals(_diasRDF, value))
                {
                    _diasRDF = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasHEDD
        {
            get { return _diasHEDD; }
            set
            {
                if (!Object.Equals(_diasHEDD, value))
                {
                    _diasHEDD = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasHEND
        {
            get { return _diasHEND; }
            set
            {
                if (!Object.Equals(_diasHEND, value))
                {
                    _diasHEND = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasHD
        {
            get { return _diasHD; }
            set
            {
                if (!Object.Equals(_diasHD, value))
                {
                    _diasHD = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> HED
        {
            get { return _HED; }
            set
            {
                if (!Object.Equals(_HED, value))
                {
                    _HED = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> HEN
        {
            get { return _HEN; }
            set
            {
                if (!Object.Equals(_HEN, value))
                {
                    _HEN = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> RN
        {
            get { return _RN; }
            set
            {
                if (!Object.Equals(_RN, value))
                {
                    _RN = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> RDF
        {
            get { return _RDF; }
            set
            {
                if (!Object.Equals(_RDF, value))
                {
                    _RDF = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> HEDD
        {
            get { return _HEDD; }
            set
            {
                if (!Object.Equals(_HEDD, value))
                {
                    _HEDD = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> HEND
        {
            get { return _HEND; }
            set
            {
                if (!Object.Equals(_HEND, value))
                {
                    _HEND = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<double> HD
        {
            get { return _HD; }
            set
            {
                if (!Object.Equals(_HD, value))
                {
                    _HD = value;
                }
            }
        }
    
        [DataMember]
        public string Nota
        {
            get { return _Nota; }
            set
            {
                // Strings compare by content, so an equal string from another instance is not
                // stored, and the field keeps the earlier reference.
                if (!Object.Equals(_Nota, value))
                {
                    _Nota = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdContrato
        {
            get { return _IdContrato; }
            set
            {
                // A nullable int compares by value: null over null is skipped and 5 over 5 is
                // skipped, but 5 over null is written.
                if (!Object.Equals(_IdContrato, value))
                {
                    _IdContrato = value;
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> diasAux
        {
            get { return _diasAux; }
            set
            {
                // Like the other decimals, this member keeps the scale of the first of two equal
                // values; for example, 2m stays 2m when 2.000m is assigned.
                if (!Object.Equals(_diasAux, value))
                {
                    _diasAux = value;
                }
            }
        }
    }
}
