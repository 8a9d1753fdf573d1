/*
 * Holds row shapes for payroll query results. The first class is a flat set of client totals with
 * paired quantity and _Total amounts for each short-named column. The other two carry the same
 * sixteen values for scheduled items: one is marked for data-contract serialization with reference
 * tracking and one has no attributes. None of the classes computes anything; values go in through
 * the setters and come out through the getters. In the two scheduled-item classes each setter
 * assigns only when the new value differs, which raises no event. The three types share no state
 * and need no call order.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Auto-property bag with no serialization attributes. Every numeric property is nullable
    /// except IdCliente, which reads 0 until it is assigned.
    /// </summary>
    public class GetNominaHorasExtra_Result_NoRef
    {
        public string ClienteNombre
        {
            get;
            set;
        }

        public string ClienteIdent
        {
            get;
            set;
        }

        public int? IdCentroCosto
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable here but int? in both scheduled-item classes. Moving a value from those
        /// into this property needs a null check, because calling .Value on a null int? throws
        /// InvalidOperationException.
        /// </summary>
        public int IdCliente
        {
            get;
            set;
        }

        public decimal? ValorBase
        {
            get;
            set;
        }

        /// <summary>
        /// The only double-typed amount in the class. C# has no implicit conversion between double
        /// and the decimal? fields, so combining them needs an explicit cast, and (decimal)VlrHora
        /// throws OverflowException for NaN or for magnitudes beyond the decimal range.
        /// </summary>
        public double? VlrHora
        {
            get;
            set;
        }

        /// <summary>
        /// Each short-named amount is followed by a matching _Total property. The class does not
        /// link the two, so a _Total holds whatever was assigned and is never derived from its
        /// partner.
        /// </summary>
        public decimal? HED
        {
            get;
            set;
        }

        public decimal? HED_Total
        {
            get;
            set;
        }

        public decimal? HEN
        {
            get;
            set;
        }

        public decimal? HEN_Total
        {
            get;
            set;
        }

        public decimal? RN
        {
            get;
            set;
        }

        public decimal? RN_Total
        {
            get;
            set;
        }

        public decimal? RDF
        {
            get;
            set;
        }

        public decimal? RDF_Total
        {
            get;
            set;
        }

        public decimal? HEDD
        {
            get;
            set;
        }

        public decimal? HEDD_Total
        {
            get;
            set;
        }

        public decimal? HEND
        {
            get;
            set;
        }

        public decimal? HEND_Total
        {
            get;
            set;
        }

        public decimal? HD
        {
            get;
            set;
        }

        public decimal? HD_Total
        {
            get;
            set;
        }

        public decimal? RDFN
        {
            get;
            set;
        }

        public decimal? RDFN_Total
        {
            get;
            set;
        }

        /// <summary>
        /// HE1 through HE8 repeat the same amount and _Total pairing as the named columns above.
        /// </summary>
        public decimal? HE1
        {
            get;
            set;
        }

        public decimal? HE1_Total
        {
            get;
            set;
        }

        public decimal? HE2
        {
            get;
            set;
        }

        public decimal? HE2_Total
        {
            get;
            set;
        }

        public decimal? HE3
        {
            get;
            set;
        }

        public decimal? HE3_Total
        {
            get;
            set;
        }

        public decimal? HE4
        {
            get;
            set;
        }

        public decimal? HE4_Total
        {
            get;
            set;
        }

        public decimal? HE5
        {
            get;
            set;
        }

        public decimal? HE5_Total
        {
            get;
            set;
        }

        public decimal? HE6
        {
            get;
            set;
        }

        public decimal? HE6_Total
        {
            get;
            set;
        }

        public decimal? HE7
        {
            get;
            set;
        }

        public decimal? HE7_Total
        {
            get;
            set;
        }

        public decimal? HE8
        {
            get;
            set;
        }

        public decimal? HE8_Total
        {
            get;
            set;
        }

        /// <summary>
        /// Set independently like the other properties; nothing in the class ties it to the sum of
        /// the _Total values.
        /// </summary>
        public decimal? Totales
        {
            get;
            set;
        }
    }

    /// <summary>
    /// IsReference makes DataContractSerializer record object identity. An instance reached twice
    /// in one graph is written once with an id, later occurrences become references to that id, and
    /// cycles can be serialized. Only members marked DataMember below are written.
    /// </summary>
    [DataContractAttribute(IsReference = true)]
    public class GetNominaItemsProgramados_Result
    {
        /// <summary>
        /// Backing fields start at their type defaults until a setter runs: 0 for int and decimal,
        /// null for strings and nullable types.
        /// </summary>
        private int _IdProg;
        private int _IdContrato;
        private string _Empleado;
        private string _NomItem;
        private decimal? _ValorMaximo;
        private decimal _ValorUnit;
        private decimal _ValorPago;
        private decimal? _Saldo;
        private string _Tipo;
        private int _IdItem;
        private int? _IdCliente;
        private decimal? _SueldoIni;
        private System.Nullable<System.DateTime> _FechaIni;
        private int? _IdClasif;
        private int? _IdRipDiagnostico;
        private int? _IdCentroCosto;

        /// <summary>
        /// Every setter in this class compares before assigning. The check only skips storing an
        /// equal value and triggers nothing else, so the result matches a plain assignment except
        /// for the decimal scale and DateTime Kind cases noted below.
        /// </summary>
        [DataMemberAttribute()]
        public int IdProg
        {
            get
            {
                return this._IdProg;
            }
            set
            {
                if ((this._IdProg != value))
                {
                    this._IdProg = value;
                }
            }
        }

        [DataMemberAttribute()]
        public int IdContrato
        {
            get
            {
                return this._IdContrato;
            }
            set
            {
                if ((this._IdContrato != value))
                {
                    this._IdContrato = value;
                }
            }
        }

        [DataMemberAttribute()]
        public string Empleado
        {
            get
            {
                return this._Empleado;
            }
            // String != compares contents ordinally. Replacing "abc" with "ABC" is assigned, while
            // an equal string held by a different instance is skipped.
            set
            {
                if ((this._Empleado != value))
                {
                    this._Empleado = value;
                }
            }
        }

        [DataMemberAttribute()]
        public string NomItem
        {
            get
            {
                return this._NomItem;
            }
            set
            {
                if ((this._NomItem != value))
                {
                    this._NomItem = value;
                }
            }
        }

        [DataMemberAttribute()]
        public decimal? ValorMaximo
        {
            get
            {
                return this._ValorMaximo;
            }
            // Lifted != on decimal? treats null as different from any number. Going from null to
            // 0m is assigned, while null to null is skipped.
            set
            {
                if ((this._ValorMaximo != value))
                {
                    this._ValorMaximo = value;
                }
            }
        }

        [DataMemberAttribute()]
        public decimal ValorUnit
        {
            get
            {
                return this._ValorUnit;
            }
            // Decimal equality ignores scale. With 5.00m stored, setting 5.0m compares equal, so
            // the field keeps 5.00m and ToString() still prints two decimal places.
            set
            {
                if ((this._ValorUnit != value))
                {
                    this._ValorUnit = value;
                }
            }
        }

        [DataMemberAttribute()]
        public decimal ValorPago
        {
            get
            {
                return this._ValorPago;
            }
            set
            {
                if ((this._ValorPago != value))
                {
                    this._ValorPago = value;
                }
            }
        }

        /// <summary>
        /// Nullable, unlike ValorUnit and ValorPago, so an absent balance stays null instead of
        /// becoming 0m.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? Saldo
        {
            get
            {
                return this._Saldo;
            }
            set
            {
                if ((this._Saldo != value))
                {
                    this._Saldo = value;
                }
            }
        }

        [DataMemberAttribute()]
        public string Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                if ((this._Tipo != value))
                {
                    this._Tipo = value;
                }
            }
        }

        [DataMemberAttribute()]
        public int IdItem
        {
            get
            {
                return this._IdItem;
            }
            set
            {
                if ((this._IdItem != value))
                {
                    this._IdItem = value;
                }
            }
        }

        /// <summary>
        /// Nullable here, while the first class uses a plain int for the same name.
        /// </summary>
        [DataMemberAttribute()]
        public int? IdCliente
        {
            get
            {
                return this._IdCliente;
            }
            set
            {
                if ((this._IdCliente != value))
                {
                    this._IdCliente = value;
                }
            }
        }

        [DataMemberAttribute()]
        public decimal? SueldoIni
        {
            get
            {
                return this._SueldoIni;
            }
            set
            {
                if ((this._SueldoIni != value))
                {
                    this._SueldoIni = value;
                }
            }
        }

        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> FechaIni
        {
            get
            {
                return this._FechaIni;
            }
            // Nullable DateTime comparison uses ticks only and ignores Kind. Assigning a Utc value
            // whose ticks match a stored Local value is skipped, and the stored Kind stays Local.
            set
            {
                if ((this._FechaIni != value))
                {
                    this._FechaIni = value;
                }
            }
        }

        [DataMemberAttribute()]
        public int? IdClasif
        {
            get
            {
                return this._IdClasif;
            }
            set
            {
                if ((this._IdClasif != value))
                {
                    this._IdClasif = value;
                }
            }
        }

        [DataMemberAttribute()]
        public int? IdRipDiagnostico
        {
            get
            {
                return this._IdRipDiagnostico;
            }
            set
            {
                if ((this._IdRipDiagnostico != value))
                {
                    this._IdRipDiagnostico = value;
                }
            }
        }

        /// <summary>
        /// Without an Order value, DataContractSerializer writes members alphabetically, so
        /// declaring this property last does not make it last in the output.
        /// </summary>
        [DataMemberAttribute()]
        public int? IdCentroCosto
        {
            get
            {
                return this._IdCentroCosto;
            }
            set
            {
                if ((this._IdCentroCosto != value))
                {
                    this._IdCentroCosto = value;
                }
            }
        }
    }

    /// <summary>
    /// Same sixteen fields and the same compare-then-assign setters as the class above, but with no
    /// contract attributes. DataContractSerializer then serializes all public read/write properties
    /// without reference tracking, unless the serializer itself is set to preserve references. In
    /// that default case a shared instance is written twice and a cycle fails.
    /// </summary>
    public class GetNominaItemsProgramados_Result_NoRef
    {
        /// <summary>
        /// Defaults match the attributed class: 0 for int and decimal, null for strings and
        /// nullable types.
        /// </summary>
        private int _IdProg;
        private int _IdContrato;
        private string _Empleado;
        private string _NomItem;
        private decimal? _ValorMaximo;
        private decimal _ValorUnit;
        private decimal _ValorPago;
        private decimal? _Saldo;
        private string _Tipo;
        private int _IdItem;
        private int? _IdCliente;
        private decimal? _SueldoIni;
        private System.Nullable<System.DateTime> _FechaIni;
        private int? _IdClasif;
        private int? _IdRipDiagnostico;
        private int? _IdCentroCosto;

        public int IdProg
        {
            get
            {
                return this._IdProg;
            }
            // Skips the store when the value is equal and raises no event, so repeated sets of the
            // same id are harmless.
            set
            {
                if ((this._IdProg != value))
                {
                    this._IdProg = value;
                }
            }
        }

        public int IdContrato
        {
            get
            {
                return this._IdContrato;
            }
            set
            {
                if ((this._IdContrato != value))
                {
                    this._IdContrato = value;
                }
            }
        }

        public string Empleado
        {
            get
            {
                return this._Empleado;
            }
            set
            {
                if ((this._Empleado != value))
                {
                    this._Empleado = value;
                }
            }
        }

        public string NomItem
        {
            get
            {
                return this._NomItem;
            }
            set
            {
                if ((this._NomItem != value))
                {
                    this._NomItem = value;
                }
            }
        }

        public decimal? ValorMaximo
        {
            get
            {
                return this._ValorMaximo;
            }
            // Lifted comparison, as above: null against a number counts as a change and is stored.
            set
            {
                if ((this._ValorMaximo != value))
                {
                    this._ValorMaximo = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable like ValorPago, so an unset amount reads 0m rather than null, and 0m cannot
        /// be told apart from a real zero.
        /// </summary>
        public decimal ValorUnit
        {
            get
            {
                return this._ValorUnit;
            }
            // The scale rule applies here too: 2.50m stored and 2.5m set compares equal, so 2.50m
            // is kept.
            set
            {
                if ((this._ValorUnit != value))
                {
                    this._ValorUnit = value;
                }
            }
        }

        public decimal ValorPago
        {
            get
            {
                return this._ValorPago;
            }
            set
            {
                if ((this._ValorPago != value))
                {
                    this._ValorPago = value;
                }
            }
        }

        public decimal? Saldo
        {
            get
            {
                return this._Saldo;
            }
            set
            {
                if ((this._Saldo != value))
                {
                    this._Saldo = value;
                }
            }
        }

        public string Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                if ((this._Tipo != value))
                {
                    this._Tipo = value;
                }
            }
        }

        public int IdItem
        {
            get
            {
                return this._IdItem;
            }
            set
            {
                if ((this._IdItem != value))
                {
                    this._IdItem = value;
                }
            }
        }

        public int? IdCliente
        {
            get
            {
                return this._IdCliente;
            }
            set
            {
                if ((this._IdCliente != value))
                {
                    this._IdCliente = value;
                }
            }
        }

        public decimal? SueldoIni
        {
            get
            {
                return this._SueldoIni;
            }
            set
            {
                if ((this._SueldoIni != value))
                {
                    this._SueldoIni = value;
                }
            }
        }

        /// <summary>
        /// The Kind caveat from the attributed class also holds here, because the same ticks-only
        /// comparison decides whether to assign.
        /// </summary>
        public System.Nullable<System.DateTime> FechaIni
        {
            get
            {
                return this._FechaIni;
            }
            set
            {
                if ((this._FechaIni != value))
                {
                    this._FechaIni = value;
                }
            }
        }

        public int? IdClasif
        {
            get
            {
                return this._IdClasif;
            }
            set
            {
                if ((this._IdClasif != value))
                {
                    this._IdClasif = value;
                }
            }
        }

        public int? IdRipDiagnostico
        {
            get
            {
                return this._IdRipDiagnostico;
            }
            set
            {
                if ((this._IdRipDiagnostico != value))
                {
                    this._IdRipDiagnostico = value;
                }
            }
        }

        /// <summary>
        /// Nullable in all three classes, so the value passes between them without conversion.
        /// </summary>
        public int? IdCentroCosto
        {
            get
            {
                return this._IdCentroCosto;
            }
            set
            {
                if ((this._IdCentroCosto != value))
                {
                    this._IdCentroCosto = value;
                }
            }
        }
    }
}
