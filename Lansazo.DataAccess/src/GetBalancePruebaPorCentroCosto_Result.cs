/*
 * Holds one row of account, third-party, address, amount and level-name data as a WCF data
 * contract. It has forty-five properties, and each wraps a private backing field with the same
 * name prefixed by an underscore. Data enters through the setters, which store the incoming value
 * only when ValueComparer.AreEqual says it differs from the current one, and leaves through
 * getters that return the field unchanged. No property reads or writes another property's field,
 * so there is no shared state and no required call order. A new instance starts with every string
 * and nullable member null and DetallarCliente false.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the cost-center trial balance, sent over WCF. IsReference = true makes the
    /// DataContractSerializer keep object identity: a row reached twice in one message is written
    /// once and then referenced by id, so clients must read the reference-preserving form. Changing
    /// this flag changes the wire format for every existing client.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetBalancePruebaPorCentroCosto_Result
    {
        /// <summary>
        /// Every setter below writes the field only when ValueComparer.AreEqual reports a difference
        /// from the current value; the stored value after a set is the same either way, so the
        /// check only skips redundant writes.
        /// </summary>
        private string _CodCentroCosto;
        /// <summary>
        /// Each DataMember here has no Name or Order, so the wire element name is the property name
        /// and elements go out in the serializer's default order. Renaming a property breaks
        /// clients that read the old name.
        /// </summary>
        [DataMember()]
        public string CodCentroCosto
        {
            // The getter has no side effects and returns the field as it is, so a row whose cost
            // center was never set reads back as null rather than an empty string.
            get
            {
                return this._CodCentroCosto;
            }
            // When a message is read, the DataContractSerializer assigns this DataMember through
            // the setter, so values arriving on the wire pass through the same ValueComparer check
            // as values set in code.
            set
            {
                // The incoming value goes first and the stored value second; the same argument
                // order is used in every setter of this class.
                if (!ValueComparer.AreEqual(value, this._CodCentroCosto))
                {
                    // Assignment is the setter's only effect: no other field changes and no
                    // notification is raised, so changing CodCentroCosto leaves NomCentro1 to
                    // NomCentro6 holding whatever they held before.
                    this._CodCentroCosto = value;
                }
            }
        }

        /// <summary>
        /// The backing field carries no attribute, and under DataContract only members marked
        /// DataMember are serialized. The wire therefore sees CodCuenta only through the property,
        /// never through this field by its own name.
        /// </summary>
        private string _CodCuenta;
        /// <summary>
        /// IsRequired keeps its default of false, so a message with no CodCuenta element is
        /// accepted and the property keeps its value, which is null on an object created for
        /// deserialization.
        /// </summary>
        [DataMember()]
        public string CodCuenta
        {
            get
            {
                return this._CodCuenta;
            }
            set
            {
                // When AreEqual returns true the block is skipped and the existing string
                // reference is kept; when it returns false the incoming reference replaces it.
                if (!ValueComparer.AreEqual(value, this._CodCuenta))
                {
                    this._CodCuenta = value;
                }
            }
        }

        /// <summary>
        /// Cuenta_Tercero and Cuenta_Nit are separate strings with no rule shown linking them; they
        /// may be null on rows that carry no third party.
        /// </summary>
        private string _Cuenta_Tercero;
        /// <summary>
        /// EmitDefaultValue keeps its default of true, so a null Cuenta_Tercero is still written as
        /// an explicit nil element rather than left out of the message.
        /// </summary>
        [DataMember()]
        public string Cuenta_Tercero
        {
            get
            {
                return this._Cuenta_Tercero;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._Cuenta_Tercero))
                {
                    this._Cuenta_Tercero = value;
                }
            }
        }

        private string _Cuenta_Nit;
        [DataMember()]
        public string Cuenta_Nit
        {
            get
            {
                // Returns the stored string without trimming or format checks; whatever was put in
                // Cuenta_Nit comes back unchanged.
                return this._Cuenta_Nit;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._Cuenta_Nit))
                {
                    this._Cuenta_Nit = value;
                }
            }
        }

        /// <summary>
        /// Nullable so a row without an identification type serializes as nil instead of zero;
        /// consumers must handle null before reading the value.
        /// </summary>
        private Nullable<int> _IdTipoIdent;
        [DataMember()]
        public Nullable<int> IdTipoIdent
        {
            get
            {
                return this._IdTipoIdent;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._IdTipoIdent))
                {
                    // IdTipoIdent and NomTipoIdent are set separately, so storing a new id leaves
                    // the earlier type name in place until NomTipoIdent is also assigned.
                    this._IdTipoIdent = value;
                }
            }
        }

        private string _NomTipoIdent;
        [DataMember()]
        public string NomTipoIdent
        {
            get
            {
                // Returns the last name assigned. It is not looked up from IdTipoIdent, so the two
                // can describe different types if only one was updated.
                return this._NomTipoIdent;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomTipoIdent))
                {
                    this._NomTipoIdent = value;
                }
            }
        }

        /// <summary>
        /// Held as a string rather than a number, so identifications with letters, dashes or
        /// leading zeros pass through unchanged, and an empty string is stored as given.
        /// </summary>
        private string _Identificacion;
        [DataMember()]
        public string Identificacion
        {
            get
            {
                return this._Identificacion;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._Identificacion))
                {
                    // Storing a new Identificacion does not recompute or clear DVCliente, so both
                    // keep their last assigned values even if they no longer belong together.
                    this._Identificacion = value;
                }
            }
        }

        /// <summary>
        /// Kept as a string, so any leading zero is preserved and an empty or null value is
        /// possible.
        /// </summary>
        private string _DVCliente;
        [DataMember()]
        public string DVCliente
        {
            get
            {
                return this._DVCliente;
            }
            set
            {
                // The comparison and write for DVCliente follow the same pattern as the other
                // string members, and no length or digit check limits what is stored.
                if (!ValueComparer.AreEqual(value, this._DVCliente))
                {
                    this._DVCliente = value;
                }
            }
        }

        /// <summary>
        /// Three address forms are carried side by side and nothing here keeps them consistent;
        /// each is filled by whoever builds the row.
        /// </summary>
        private string _Direccion;
        /// <summary>
        /// With no Order set, the DataContractSerializer writes members in alphabetical order of
        /// their names. This element's position in a message therefore depends on its name, not on
        /// where it is declared here.
        /// </summary>
        [DataMember()]
        public string Direccion
        {
            get
            {
                return this._Direccion;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._Direccion))
                {
                    this._Direccion = value;
                }
            }
        }

        private string _DireccionFormato1;
        [DataMember()]
        public string DireccionFormato1
        {
            get
            {
                return this._DireccionFormato1;
            }
            set
            {
                // Assigning DireccionFormato1 leaves Direccion and DireccionFormato2 untouched, so
                // a partially updated row can hold address forms from different assignments.
                if (!ValueComparer.AreEqual(value, this._DireccionFormato1))
                {
                    this._DireccionFormato1 = value;
                }
            }
        }

        private string _DireccionFormato2;
        [DataMember()]
        public string DireccionFormato2
        {
            get
            {
                return this._DireccionFormato2;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._DireccionFormato2))
                {
                    this._DireccionFormato2 = value;
                }
            }
        }

        /// <summary>
        /// Null when no city applies; NomCiudad is not checked against it.
        /// </summary>
        private Nullable<int> _IdCiudad;
        [DataMember()]
        public Nullable<int> IdCiudad
        {
            get
            {
                return this._IdCiudad;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._IdCiudad))
                {
                    // Only the id changes here; a consumer that displays NomCiudad will see the
                    // previous city's name until that property is set as well.
                    this._IdCiudad = value;
                }
            }
        }

        private string _NomCiudad;
        [DataMember()]
        public string NomCiudad
        {
            get
            {
                // Returns the stored name, which may be null even when IdCiudad holds a value, or
                // non-null when IdCiudad is null.
                return this._NomCiudad;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCiudad))
                {
                    this._NomCiudad = value;
                }
            }
        }

        /// <summary>
        /// The four amounts are decimal to avoid binary rounding on money. Nothing here enforces
        /// SaldoFin = SaldoIni + TotalDebitos - TotalCreditos; for example 100 + 30 - 20 gives 110,
        /// but the values are stored exactly as received, and any of them may be null.
        /// </summary>
        private Nullable<decimal> _SaldoIni;
        [DataMember()]
        public Nullable<decimal> SaldoIni
        {
            get
            {
                return this._SaldoIni;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._SaldoIni))
                {
                    // Null is kept as null. In C#, lifted arithmetic on nullable decimals yields
                    // null when any operand is null, so with SaldoIni null, SaldoIni + 30 is null
                    // rather than 30.
                    this._SaldoIni = value;
                }
            }
        }

        private Nullable<decimal> _TotalDebitos;
        [DataMember()]
        public Nullable<decimal> TotalDebitos
        {
            get
            {
                // Returns the stored total as received; the class holds no individual movements,
                // so it cannot rebuild this figure.
                return this._TotalDebitos;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._TotalDebitos))
                {
                    // Any decimal is accepted, including zero and negatives. Nothing checks sign
                    // or range, and a plain assignment of a decimal cannot overflow.
                    this._TotalDebitos = value;
                }
            }
        }

        private Nullable<decimal> _TotalCreditos;
        [DataMember()]
        public Nullable<decimal> TotalCreditos
        {
            get
            {
                return this._TotalCreditos;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._TotalCreditos))
                {
                    // Credits are stored separately from debits. A net movement, for example 30 -
                    // 20 = 10, is never kept on the row and must be computed by the reader.
                    this._TotalCreditos = value;
                }
            }
        }

        private Nullable<decimal> _SaldoFin;
        [DataMember()]
        public Nullable<decimal> SaldoFin
        {
            get
            {
                // Returns the stored closing figure, not a computed one. With SaldoIni 100,
                // TotalDebitos 30 and TotalCreditos 20 set but SaldoFin never assigned, this still
                // returns null.
                return this._SaldoFin;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._SaldoFin))
                {
                    this._SaldoFin = value;
                }
            }
        }

        /// <summary>
        /// Plain bool, so an unset value serializes as false rather than nil, unlike the nullable
        /// fields above.
        /// </summary>
        private bool _DetallarCliente;
        /// <summary>
        /// A bool always has a value, so a sender cannot mark this flag as unknown. A message
        /// missing the element leaves it false on an object created for deserialization.
        /// </summary>
        [DataMember()]
        public bool DetallarCliente
        {
            get
            {
                return this._DetallarCliente;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._DetallarCliente))
                {
                    this._DetallarCliente = value;
                }
            }
        }

        /// <summary>
        /// Seven level codes run from CodNiv1 to CodNiv7; unused deeper levels stay null.
        /// </summary>
        private string _CodNiv1;
        /// <summary>
        /// Each level code is its own string. Setting CodNiv3 does not require CodNiv1 or CodNiv2
        /// to be set, and no prefix relation between levels is checked.
        /// </summary>
        [DataMember()]
        public string CodNiv1
        {
            get
            {
                return this._CodNiv1;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._CodNiv1))
                {
                    this._CodNiv1 = value;
                }
            }
        }

        private string _CodNiv2;
        [DataMember()]
        public string CodNiv2
        {
            get
            {
                return this._CodNiv2;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._CodNiv2))
                {
                    // Setting a shallower level such as CodNiv2 does not clear the deeper ones, so
                    // stale deeper codes remain if the instance is reused for another account.
                    this._CodNiv2 = value;
                }
            }
        }

        private string _CodNiv3;
        [DataMember()]
        public string CodNiv3
        {
            get
            {
                return this._CodNiv3;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._CodNiv3))
                {
                    this._CodNiv3 = value;
                }
            }
        }

        private string _CodNiv4;
        [DataMember()]
        public string CodNiv4
        {
            get
            {
                return this._CodNiv4;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._CodNiv4))
                {
                    this._CodNiv4 = value;
                }
            }
        }

        private string _CodNiv5;
        [DataMember()]
        public string CodNiv5
        {
            get
            {
                return this._CodNiv5;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._CodNiv5))
                {
                    this._CodNiv5 = value;
                }
            }
        }

        private string _CodNiv6;
        [DataMember()]
        public string CodNiv6
        {
            get
            {
                return this._CodNiv6;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._CodNiv6))
                {
                    this._CodNiv6 = value;
                }
            }
        }

        private string _CodNiv7;
        [DataMember()]
        public string CodNiv7
        {
            get
            {
                // This is the deepest level code. The class has no eighth slot, so a code with
                // more levels has no member to hold the extra part.
                return this._CodNiv7;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._CodNiv7))
                {
                    this._CodNiv7 = value;
                }
            }
        }

        /// <summary>
        /// NomCta and NomCuenta each have seven slots matching the seven CodNiv levels; the two
        /// sets are stored independently.
        /// </summary>
        private string _NomCta1;
        /// <summary>
        /// Slot 1 matches CodNiv1 only by its number; the class does not check that a name is
        /// present where a code is, or the other way round.
        /// </summary>
        [DataMember()]
        public string NomCta1
        {
            get
            {
                return this._NomCta1;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCta1))
                {
                    this._NomCta1 = value;
                }
            }
        }

        private string _NomCta2;
        [DataMember()]
        public string NomCta2
        {
            get
            {
                return this._NomCta2;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCta2))
                {
                    this._NomCta2 = value;
                }
            }
        }

        private string _NomCta3;
        [DataMember()]
        public string NomCta3
        {
            get
            {
                return this._NomCta3;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCta3))
                {
                    // The names are independent of each other too: setting NomCta3 neither
                    // requires nor changes NomCta2 or NomCta4.
                    this._NomCta3 = value;
                }
            }
        }

        private string _NomCta4;
        [DataMember()]
        public string NomCta4
        {
            get
            {
                return this._NomCta4;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCta4))
                {
                    this._NomCta4 = value;
                }
            }
        }

        private string _NomCta5;
        [DataMember()]
        public string NomCta5
        {
            get
            {
                return this._NomCta5;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCta5))
                {
                    this._NomCta5 = value;
                }
            }
        }

        private string _NomCta6;
        [DataMember()]
        public string NomCta6
        {
            get
            {
                return this._NomCta6;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCta6))
                {
                    this._NomCta6 = value;
                }
            }
        }

        private string _NomCta7;
        [DataMember()]
        public string NomCta7
        {
            get
            {
                return this._NomCta7;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCta7))
                {
                    this._NomCta7 = value;
                }
            }
        }

        private string _NomCuenta1;
        [DataMember()]
        public string NomCuenta1
        {
            get
            {
                // Returns NomCuenta1 even when NomCta1 holds a different string for the same
                // level, so readers should choose one of the two name sets consistently.
                return this._NomCuenta1;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCuenta1))
                {
                    this._NomCuenta1 = value;
                }
            }
        }

        private string _NomCuenta2;
        [DataMember()]
        public string NomCuenta2
        {
            get
            {
                return this._NomCuenta2;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCuenta2))
                {
                    this._NomCuenta2 = value;
                }
            }
        }

        private string _NomCuenta3;
        [DataMember()]
        public string NomCuenta3
        {
            get
            {
                return this._NomCuenta3;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCuenta3))
                {
                    this._NomCuenta3 = value;
                }
            }
        }

        private string _NomCuenta4;
        [DataMember()]
        public string NomCuenta4
        {
            get
            {
                return this._NomCuenta4;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCuenta4))
                {
                    this._NomCuenta4 = value;
                }
            }
        }

        private string _NomCuenta5;
        [DataMember()]
        public string NomCuenta5
        {
            get
            {
                return this._NomCuenta5;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCuenta5))
                {
                    // Uses the same compare-then-write pattern as the NomCta setters. The
                    // NomCuenta and NomCta slots for a level are never copied into one another.
                    this._NomCuenta5 = value;
                }
            }
        }

        private string _NomCuenta6;
        [DataMember()]
        public string NomCuenta6
        {
            get
            {
                return this._NomCuenta6;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCuenta6))
                {
                    this._NomCuenta6 = value;
                }
            }
        }

        private string _NomCuenta7;
        [DataMember()]
        public string NomCuenta7
        {
            get
            {
                return this._NomCuenta7;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCuenta7))
                {
                    this._NomCuenta7 = value;
                }
            }
        }

        /// <summary>
        /// Only six cost-center name levels exist, one fewer than the account levels.
        /// </summary>
        private string _NomCentro1;
        /// <summary>
        /// CodCentroCosto is a single string with no per-level codes, so NomCentro1 to NomCentro6
        /// are the only level-by-level cost-center data on the row.
        /// </summary>
        [DataMember()]
        public string NomCentro1
        {
            get
            {
                return this._NomCentro1;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCentro1))
                {
                    this._NomCentro1 = value;
                }
            }
        }

        private string _NomCentro2;
        [DataMember()]
        public string NomCentro2
        {
            get
            {
                return this._NomCentro2;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCentro2))
                {
                    this._NomCentro2 = value;
                }
            }
        }

        private string _NomCentro3;
        [DataMember()]
        public string NomCentro3
        {
            get
            {
                return this._NomCentro3;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCentro3))
                {
                    // Assigning one cost-center level name leaves the other five untouched.
                    this._NomCentro3 = value;
                }
            }
        }

        private string _NomCentro4;
        [DataMember()]
        public string NomCentro4
        {
            get
            {
                return this._NomCentro4;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCentro4))
                {
                    this._NomCentro4 = value;
                }
            }
        }

        private string _NomCentro5;
        [DataMember()]
        public string NomCentro5
        {
            get
            {
                return this._NomCentro5;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCentro5))
                {
                    this._NomCentro5 = value;
                }
            }
        }

        private string _NomCentro6;
        [DataMember()]
        public string NomCentro6
        {
            get
            {
                return this._NomCentro6;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this._NomCentro6))
                {
                    // Placing a new DataMember after this last one does not put it last on the
                    // wire, because elements without Order are sorted by name.
                    this._NomCentro6 = value;
                }
            }
        }
    }
}
