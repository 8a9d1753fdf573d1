/*
 * Holds one flat record of 40 properties. Each property is a getter over its own private backing
 * field and a setter that writes only when the new value differs under static object.Equals. The
 * class is a data contract with IsReference set, so DataContractSerializer writes an instance once
 * with an id, emits a reference for each later occurrence in the same graph, and rebuilds those
 * shared instances on deserialization. Because the class is partial, other declarations may add
 * members. None of the properties shown here validate their values or tie one to another.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;



    [DataContract(IsReference = true)]
    public    partial class GetBalanceGeneralPorCentroCosto_Result
    {

        /// <summary>
        /// DataMember has no Name or Order, so each element takes the property's name. Under
        /// DataContractSerializer's default rules, elements are written in alphabetical order
        /// rather than declaration order; for example, Ano is written first even though it is
        /// declared near the end. The attribute is on the property, so the backing field is not
        /// serialized a second time.
        /// </summary>
        [DataMember]
        public  string CodCentroCosto
        {
            get { return _CodCentroCosto; }
                set
                {
                    // Static object.Equals treats two nulls as equal and otherwise compares
                    // strings by ordinal, case-sensitive value. So "A1" assigned over "A1" leaves
                    // the field untouched, while "a1" over "A1", or null over "A1", replaces it.
                    if (!Equals(_CodCentroCosto, value)) { _CodCentroCosto = value; }
                }

        }

        [DataMember]
        public  string TipoCuenta
        {
            get { return _TipoCuenta; }
                set
                {
                    if (!Equals(_TipoCuenta, value)) { _TipoCuenta = value; }
                }

        }

        [DataMember]
        public  string CodCuenta
        {
            get { return _CodCuenta; }
                set
                {
                    if (!Equals(_CodCuenta, value)) { _CodCuenta = value; }
                }

        }

        [DataMember]
        public  string Cuenta_Tercero
        {
            get { return _Cuenta_Tercero; }
                set
                {
                    if (!Equals(_Cuenta_Tercero, value)) { _Cuenta_Tercero = value; }
                }

        }

        [DataMember]
        public  Nullable<decimal> SaldoFin
        {
            get { return _SaldoFin; }
                set
                {
                    // Boxed decimals compare by numeric value and ignore scale. With 1.0m stored,
                    // assigning 1.00m counts as equal and is skipped, so the property still
                    // returns 1.0m and formats as "1.0". A null over a value, or a value over
                    // null, is always stored.
                    if (!Equals(_SaldoFin, value)) { _SaldoFin = value; }
                }

        }

        [DataMember]
        public  Nullable<decimal> SaldoGAAP
        {
            get { return _SaldoGAAP; }
                set
                {
                    // The guard works as in SaldoFin: when equal values are assigned, the scale of
                    // the first one stays.
                    if (!Equals(_SaldoGAAP, value)) { _SaldoGAAP = value; }
                }

        }

        [DataMember]
        public  Nullable<decimal> SaldoIFRS
        {
            get { return _SaldoIFRS; }
                set
                {
                    if (!Equals(_SaldoIFRS, value)) { _SaldoIFRS = value; }
                }

        }

        [DataMember]
        public  Nullable<decimal> Diferencia
        {
            get { return _Diferencia; }
                set
                {
                    // Diferencia is stored on its own; nothing in this class computes it from
                    // SaldoGAAP and SaldoIFRS or keeps it in step when they change.
                    if (!Equals(_Diferencia, value)) { _Diferencia = value; }
                }

        }

        [DataMember]
        public  Nullable<bool> DetallarCliente
        {
            get { return _DetallarCliente; }
                set
                {
                    // Null, false and true are kept as three distinct states. A boxed null never
                    // equals a boxed false, so assigning null after false clears the value.
                    if (!Equals(_DetallarCliente, value)) { _DetallarCliente = value; }
                }

        }

        /// <summary>
        /// CodNiv1 through CodNiv7 are independent strings. The class does not require one level to
        /// be set before the next, and it does not check one level against another.
        /// </summary>
        [DataMember]
        public  string CodNiv1
        {
            get { return _CodNiv1; }
                set
                {
                    if (!Equals(_CodNiv1, value)) { _CodNiv1 = value; }
                }

        }

        [DataMember]
        public  string CodNiv2
        {
            get { return _CodNiv2; }
                set
                {
                    if (!Equals(_CodNiv2, value)) { _CodNiv2 = value; }
                }

        }

        [DataMember]
        public  string CodNiv3
        {
            get { return _CodNiv3; }
                set
                {
                    if (!Equals(_CodNiv3, value)) { _CodNiv3 = value; }
                }

        }

        [DataMember]
        public  string CodNiv4
        {
            get { return _CodNiv4; }
                set
                {
                    if (!Equals(_CodNiv4, value)) { _CodNiv4 = value; }
                }

        }

        [DataMember]
        public  string CodNiv5
        {
            get { return _CodNiv5; }
                set
                {
                    if (!Equals(_CodNiv5, value)) { _CodNiv5 = value; }
                }

        }

        [DataMember]
        public  string CodNiv6
        {
            get { return _CodNiv6; }
                set
                {
                    if (!Equals(_CodNiv6, value)) { _CodNiv6 = value; }
                }

        }

        [DataMember]
        public  string CodNiv7
        {
            get { return _CodNiv7; }
                set
                {
                    if (!Equals(_CodNiv7, value)) { _CodNiv7 = value; }
                }

        }

        /// <summary>
        /// NomCta1 through NomCta7 and NomCuenta1 through NomCuenta7 are two separate series of
        /// seven strings. No link is enforced between the two series or to the CodNiv values.
        /// </summary>
        [DataMember]
        public  string NomCta1
        {
            get { return _NomCta1; }
                set
                {
                    if (!Equals(_NomCta1, value)) { _NomCta1 = value; }
                }

        }

        [DataMember]
        public  string NomCta2
        {
            get { return _NomCta2; }
                set
                {
                    if (!Equals(_NomCta2, value)) { _NomCta2 = value; }
                }

        }

        [DataMember]
        public  string NomCta3
        {
            get { return _NomCta3; }
                set
                {
                    if (!Equals(_NomCta3, value)) { _NomCta3 = value; }
                }

        }

        [DataMember]
        public  string NomCta4
        {
            get { return _NomCta4; }
                set
                {
                    if (!Equals(_NomCta4, value)) { _NomCta4 = value; }
                }

        }

        [DataMember]
        public  string NomCta5
        {
            get { return _NomCta5; }
                set
                {
                    if (!Equals(_NomCta5, value)) { _NomCta5 = value; }
                }

        }

        [DataMember]
        public  string NomCta6
        {
            get { return _NomCta6; }
                set
                {
                    if (!Equals(_NomCta6, value)) { _NomCta6 = value; }
                }

        }

        [DataMember]
        public  string NomCta7
        {
            get { return _NomCta7; }
                set
                {
                    if (!Equals(_NomCta7, value)) { _NomCta7 = value; }
                }

        }

        [DataMember]
        public  string NomCuenta1
        {
            get { return _NomCuenta1; }
                set
                {
                    if (!Equals(_NomCuenta1, value)) { _NomCuenta1 = value; }
                }

        }

        [DataMember]
        public  string NomCuenta2
        {
            get { return _NomCuenta2; }
                set
                {
                    if (!Equals(_NomCuenta2, value)) { _NomCuenta2 = value; }
                }

        }

        [DataMember]
        public  string NomCuenta3
        {
            get { return _NomCuenta3; }
                set
                {
                    if (!Equals(_NomCuenta3, value)) { _NomCuenta3 = value; }
                }

        }

        [DataMember]
        public  string NomCuenta4
        {
            get { return _NomCuenta4; }
                set
                {
                    if (!Equals(_NomCuenta4, value)) { _NomCuenta4 = value; }
                }

        }

        [DataMember]
        public  string NomCuenta5
        {
            get { return _NomCuenta5; }
                set
                {
                    if (!Equals(_NomCuenta5, value)) { _NomCuenta5 = value; }
                }

        }

        [DataMember]
        public  string NomCuenta6
        {
            get { return _NomCuenta6; }
                set
                {
                    if (!Equals(_NomCuenta6, value)) { _NomCuenta6 = value; }
                }

        }

        [DataMember]
        public  string NomCuenta7
        {
            get { return _NomCuenta7; }
                set
                {
                    if (!Equals(_NomCuenta7, value)) { _NomCuenta7 = value; }
                }

        }

        /// <summary>
        /// Ano, Mes and Dia are separate nullable ints with no range or calendar check, so Mes 13,
        /// or Dia 30 with Mes 2, is stored as given. Any one of them may be null while the others
        /// are set.
        /// </summary>
        [DataMember]
        public  Nullable<int> Ano
        {
            get { return _Ano; }
                set
                {
                    // Boxed ints compare by value, so assigning the same number again does
                    // nothing, while null versus 0 counts as a change.
                    if (!Equals(_Ano, value)) { _Ano = value; }
                }

        }

        [DataMember]
        public  Nullable<int> Mes
        {
            get { return _Mes; }
                set
                {
                    if (!Equals(_Mes, value)) { _Mes = value; }
                }

        }

        [DataMember]
        public  Nullable<int> Dia
        {
            get { return _Dia; }
                set
                {
                    if (!Equals(_Dia, value)) { _Dia = value; }
                }

        }

        /// <summary>
        /// Identificacion is a string, so leading zeros survive. Under the setter's ordinal
        /// comparison, "00123" and "123" are different values.
        /// </summary>
        [DataMember]
        public  string Identificacion
        {
            get { return _Identificacion; }
                set
                {
                    if (!Equals(_Identificacion, value)) { _Identificacion = value; }
                }

        }

        /// <summary>
        /// The NomCentro series has six members, one fewer than the CodNiv, NomCta and NomCuenta
        /// series, so code that walks levels by index must stop at 6 here.
        /// </summary>
        [DataMember]
        public  string NomCentro1
        {
            get { return _NomCentro1; }
                set
                {
                    if (!Equals(_NomCentro1, value)) { _NomCentro1 = value; }
                }

        }

        [DataMember]
        public  string NomCentro2
        {
            get { return _NomCentro2; }
                set
                {
                    if (!Equals(_NomCentro2, value)) { _NomCentro2 = value; }
                }

        }

        [DataMember]
        public  string NomCentro3
        {
            get { return _NomCentro3; }
                set
                {
                    if (!Equals(_NomCentro3, value)) { _NomCentro3 = value; }
                }

        }

        [DataMember]
        public  string NomCentro4
        {
            get { return _NomCentro4; }
                set
                {
                    if (!Equals(_NomCentro4, value)) { _NomCentro4 = value; }
                }

        }

        [DataMember]
        public  string NomCentro5
        {
            get { return _NomCentro5; }
                set
                {
                    if (!Equals(_NomCentro5, value)) { _NomCentro5 = value; }
                }

        }

        [DataMember]
        public  string NomCentro6
        {
            get { return _NomCentro6; }
                set
                {
                    if (!Equals(_NomCentro6, value)) { _NomCentro6 = value; }
                }

        }

        /// <summary>
        /// Backing fields carry no DataMember and reach the serialized form only through their
        /// properties. Each one starts as null, which the serializer writes as a nil element for
        /// strings and Nullable values alike.
        /// </summary>
        private string _CodCentroCosto;

        private string _TipoCuenta;

        private string _CodCuenta;

        private string _Cuenta_Tercero;

        private Nullable<decimal> _SaldoFin;

        private Nullable<decimal> _SaldoGAAP;

        private Nullable<decimal> _SaldoIFRS;

        private Nullable<decimal> _Diferencia;

        private Nullable<bool> _DetallarCliente;

        private string _CodNiv1;

        private string _CodNiv2;

        private string _CodNiv3;

        private string _CodNiv4;

        private string _CodNiv5;

        private string _CodNiv6;

        private string _CodNiv7;

        private string _NomCta1;

        private string _NomCta2;

        private string _NomCta3;

        private string _NomCta4;

        private string _NomCta5;

        private string _NomCta6;

        private string _NomCta7;

        private string _NomCuenta1;

        private string _NomCuenta2;

        private string _NomCuenta3;

        private string _NomCuenta4;

        private string _NomCuenta5;

        private string _NomCuenta6;

        private string _NomCuenta7;

        private Nullable<int> _Ano;

        private Nullable<int> _Mes;

        private Nullable<int> _Dia;

        private string _Identificacion;

        private string _NomCentro1;

        private string _NomCentro2;

        private string _NomCentro3;

        private string _NomCentro4;

        private string _NomCentro5;

        /// <summary>
        /// This is the last of 40 backing fields. Each property above reads and writes exactly one
        /// of them, and no member touches another property's field.
        /// </summary>
        private string _NomCentro6;

    }

}
