/*
 * Carries the same forty-five row values as GetBalancePruebaPorCentroCosto_Result in a class whose
 * getters return the backing field and whose setters assign it directly. No member touches another
 * member's field, so properties can be set in any order. Each read returns the last value written,
 * or the type default if none was: null, or false for DetallarCliente. The class is partial, so
 * other declarations of it in the same assembly and namespace can add members.
 */
using System;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of GetBalancePruebaPorCentroCosto_Result with the same members but no
    /// DataContract attributes and no change check in the setters. Without DataContract the
    /// serializer falls back to default member handling, so this shape does not preserve references
    /// and a row shared by two parents is written twice.
    /// </summary>
    public partial class GetBalancePruebaPorCentroCosto_Result_NoRef
    {
        /// <summary>
        /// The setters here assign unconditionally; repeating a set with an equal value still
        /// writes the field.
        /// </summary>
        private string _CodCentroCosto;

        /// <summary>
        /// Member names must stay identical to the referenced type if rows are copied between the
        /// two by property name.
        /// </summary>
        public string CodCentroCosto
        {
            // Returns the field directly. The class declares no constructor, so on a new instance
            // this is null until a value is assigned.
            get
            {
                return this._CodCentroCosto;
            }
            set
            {
                // The string reference is stored as passed. Strings are immutable, so later
                // changes to the caller's variable do not reach this field.
                this._CodCentroCosto = value;
            }
        }

        /// <summary>
        /// Neither the field nor the property carries attributes, so a serializer or mapper that
        /// reads this class works only from the public property names and types.
        /// </summary>
        private string _CodCuenta;

        public string CodCuenta
        {
            get
            {
                return this._CodCuenta;
            }
            set
            {
                this._CodCuenta = value;
            }
        }

        private string _Cuenta_Tercero;

        public string Cuenta_Tercero
        {
            get
            {
                return this._Cuenta_Tercero;
            }
            set
            {
                // Assigning null is allowed and simply stores null; no setter in this class
                // rejects or replaces any value.
                this._Cuenta_Tercero = value;
            }
        }

        private string _Cuenta_Nit;

        public string Cuenta_Nit
        {
            get
            {
                return this._Cuenta_Nit;
            }
            set
            {
                this._Cuenta_Nit = value;
            }
        }

        private Nullable<int> _IdTipoIdent;

        /// <summary>
        /// HasValue is false until an int is assigned, and reading Value before then throws
        /// InvalidOperationException.
        /// </summary>
        public Nullable<int> IdTipoIdent
        {
            get
            {
                return this._IdTipoIdent;
            }
            set
            {
                this._IdTipoIdent = value;
            }
        }

        private string _NomTipoIdent;

        public string NomTipoIdent
        {
            get
            {
                return this._NomTipoIdent;
            }
            set
            {
                this._NomTipoIdent = value;
            }
        }

        private string _Identificacion;

        public string Identificacion
        {
            get
            {
                return this._Identificacion;
            }
            set
            {
                // Any text is stored, including an empty string; no length or digit check runs on
                // assignment.
                this._Identificacion = value;
            }
        }

        private string _DVCliente;

        public string DVCliente
        {
            get
            {
                return this._DVCliente;
            }
            set
            {
                // DVCliente is stored separately from Identificacion and is not recomputed when
                // that property changes.
                this._DVCliente = value;
            }
        }

        private string _Direccion;

        public string Direccion
        {
            get
            {
                return this._Direccion;
            }
            set
            {
                // The three address properties are plain siblings; assigning one never fills or
                // clears the other two.
                this._Direccion = value;
            }
        }

        private string _DireccionFormato1;

        public string DireccionFormato1
        {
            get
            {
                return this._DireccionFormato1;
            }
            set
            {
                this._DireccionFormato1 = value;
            }
        }

        private string _DireccionFormato2;

        public string DireccionFormato2
        {
            get
            {
                return this._DireccionFormato2;
            }
            set
            {
                this._DireccionFormato2 = value;
            }
        }

        private Nullable<int> _IdCiudad;

        public Nullable<int> IdCiudad
        {
            get
            {
                // Returns null when no city was set. GetValueOrDefault on the result gives 0 in
                // that case, which a caller must not mistake for a real id.
                return this._IdCiudad;
            }
            set
            {
                this._IdCiudad = value;
            }
        }

        private string _NomCiudad;

        public string NomCiudad
        {
            get
            {
                // Returns the stored name whether or not IdCiudad holds a value; the two are not
                // linked.
                return this._NomCiudad;
            }
            set
            {
                this._NomCiudad = value;
            }
        }

        /// <summary>
        /// Amounts stay nullable decimals exactly as in the referenced type, so a null total
        /// survives a copy instead of turning into zero.
        /// </summary>
        private Nullable<decimal> _SaldoIni;

        /// <summary>
        /// When a row is copied into GetBalancePruebaPorCentroCosto_Result, this value goes through
        /// that class's ValueComparer check, while here it is stored straight away.
        /// </summary>
        public Nullable<decimal> SaldoIni
        {
            get
            {
                return this._SaldoIni;
            }
            set
            {
                // Any decimal is stored unchanged, including zero and negatives; for example,
                // -250.75 reads back as -250.75.
                this._SaldoIni = value;
            }
        }

        private Nullable<decimal> _TotalDebitos;

        public Nullable<decimal> TotalDebitos
        {
            get
            {
                return this._TotalDebitos;
            }
            set
            {
                this._TotalDebitos = value;
            }
        }

        private Nullable<decimal> _TotalCreditos;

        public Nullable<decimal> TotalCreditos
        {
            get
            {
                return this._TotalCreditos;
            }
            set
            {
                // Debits and credits stay separate. A net movement such as 30 - 20 = 10 must be
                // computed by the caller, and it gives null if either total is null.
                this._TotalCreditos = value;
            }
        }

        private Nullable<decimal> _SaldoFin;

        public Nullable<decimal> SaldoFin
        {
            get
            {
                // Returns the stored closing balance; it is never recalculated from SaldoIni,
                // TotalDebitos and TotalCreditos when those change.
                return this._SaldoFin;
            }
            set
            {
                this._SaldoFin = value;
            }
        }

        /// <summary>
        /// A non-nullable bool defaults to false on a new instance.
        /// </summary>
        private bool _DetallarCliente;

        /// <summary>
        /// Copying from a source that has no such flag leaves it false, and nothing here tells an
        /// unset flag from one set to false.
        /// </summary>
        public bool DetallarCliente
        {
            get
            {
                return this._DetallarCliente;
            }
            set
            {
                this._DetallarCliente = value;
            }
        }

        /// <summary>
        /// The same seven account levels as in the referenced type; keep both classes in step when
        /// adding or removing a level.
        /// </summary>
        private string _CodNiv1;

        /// <summary>
        /// Levels are separate properties rather than an array, so code that walks the levels must
        /// name CodNiv1 to CodNiv7 one by one or use reflection.
        /// </summary>
        public string CodNiv1
        {
            get
            {
                return this._CodNiv1;
            }
            set
            {
                this._CodNiv1 = value;
            }
        }

        private string _CodNiv2;

        public string CodNiv2
        {
            get
            {
                return this._CodNiv2;
            }
            set
            {
                this._CodNiv2 = value;
            }
        }

        private string _CodNiv3;

        public string CodNiv3
        {
            get
            {
                return this._CodNiv3;
            }
            set
            {
                this._CodNiv3 = value;
            }
        }

        private string _CodNiv4;

        public string CodNiv4
        {
            get
            {
                return this._CodNiv4;
            }
            set
            {
                this._CodNiv4 = value;
            }
        }

        private string _CodNiv5;

        public string CodNiv5
        {
            get
            {
                return this._CodNiv5;
            }
            set
            {
                // Setting one level code does not clear deeper ones, so a reused instance keeps
                // stale codes in levels that were not reassigned.
                this._CodNiv5 = value;
            }
        }

        private string _CodNiv6;

        public string CodNiv6
        {
            get
            {
                return this._CodNiv6;
            }
            set
            {
                this._CodNiv6 = value;
            }
        }

        private string _CodNiv7;

        public string CodNiv7
        {
            get
            {
                return this._CodNiv7;
            }
            set
            {
                // This is the last account level code; as in the data contract class, there is no
                // eighth slot.
                this._CodNiv7 = value;
            }
        }

        /// <summary>
        /// Name slot paired with CodNiv1 by number only; the setter stores it without checking that
        /// CodNiv1 is set.
        /// </summary>
        private string _NomCta1;

        public string NomCta1
        {
            get
            {
                return this._NomCta1;
            }
            set
            {
                this._NomCta1 = value;
            }
        }

        private string _NomCta2;

        public string NomCta2
        {
            get
            {
                return this._NomCta2;
            }
            set
            {
                this._NomCta2 = value;
            }
        }

        private string _NomCta3;

        public string NomCta3
        {
            get
            {
                return this._NomCta3;
            }
            set
            {
                this._NomCta3 = value;
            }
        }

        private string _NomCta4;

        public string NomCta4
        {
            get
            {
                return this._NomCta4;
            }
            set
            {
                this._NomCta4 = value;
            }
        }

        private string _NomCta5;

        public string NomCta5
        {
            get
            {
                return this._NomCta5;
            }
            set
            {
                this._NomCta5 = value;
            }
        }

        private string _NomCta6;

        public string NomCta6
        {
            get
            {
                return this._NomCta6;
            }
            set
            {
                this._NomCta6 = value;
            }
        }

        private string _NomCta7;

        public string NomCta7
        {
            get
            {
                return this._NomCta7;
            }
            set
            {
                this._NomCta7 = value;
            }
        }

        /// <summary>
        /// A second set of level names, kept apart from NomCta1 to NomCta7; neither set is derived
        /// from or copied into the other here.
        /// </summary>
        private string _NomCuenta1;

        public string NomCuenta1
        {
            get
            {
                return this._NomCuenta1;
            }
            set
            {
                this._NomCuenta1 = value;
            }
        }

        private string _NomCuenta2;

        public string NomCuenta2
        {
            get
            {
                return this._NomCuenta2;
            }
            set
            {
                this._NomCuenta2 = value;
            }
        }

        private string _NomCuenta3;

        public string NomCuenta3
        {
            get
            {
                return this._NomCuenta3;
            }
            set
            {
                this._NomCuenta3 = value;
            }
        }

        private string _NomCuenta4;

        public string NomCuenta4
        {
            get
            {
                return this._NomCuenta4;
            }
            set
            {
                this._NomCuenta4 = value;
            }
        }

        private string _NomCuenta5;

        public string NomCuenta5
        {
            get
            {
                return this._NomCuenta5;
            }
            set
            {
                this._NomCuenta5 = value;
            }
        }

        private string _NomCuenta6;

        public string NomCuenta6
        {
            get
            {
                return this._NomCuenta6;
            }
            set
            {
                this._NomCuenta6 = value;
            }
        }

        private string _NomCuenta7;

        public string NomCuenta7
        {
            get
            {
                return this._NomCuenta7;
            }
            set
            {
                this._NomCuenta7 = value;
            }
        }

        /// <summary>
        /// Six cost-center levels, matching the referenced type.
        /// </summary>
        private string _NomCentro1;

        /// <summary>
        /// Cost-center names have no matching per-level codes; CodCentroCosto is the only
        /// cost-center code on the row.
        /// </summary>
        public string NomCentro1
        {
            get
            {
                return this._NomCentro1;
            }
            set
            {
                this._NomCentro1 = value;
            }
        }

        private string _NomCentro2;

        public string NomCentro2
        {
            get
            {
                return this._NomCentro2;
            }
            set
            {
                this._NomCentro2 = value;
            }
        }

        private string _NomCentro3;

        public string NomCentro3
        {
            get
            {
                return this._NomCentro3;
            }
            set
            {
                // Each NomCentro setter writes only its own field, so levels can be filled in any
                // order.
                this._NomCentro3 = value;
            }
        }

        private string _NomCentro4;

        public string NomCentro4
        {
            get
            {
                return this._NomCentro4;
            }
            set
            {
                this._NomCentro4 = value;
            }
        }

        private string _NomCentro5;

        public string NomCentro5
        {
            get
            {
                return this._NomCentro5;
            }
            set
            {
                this._NomCentro5 = value;
            }
        }

        private string _NomCentro6;

        public string NomCentro6
        {
            get
            {
                return this._NomCentro6;
            }
            set
            {
                // This is the final member. If XmlSerializer handles this class, it writes public
                // read/write properties in declaration order, so a property added after this one
                // is written last.
                this._NomCentro6 = value;
            }
        }
    }
}
