/*
 * Represents one result row of twenty-four columns in two partial classes. The first is a
 * data-contract form whose private fields sit behind guarded setters; the second is an
 * attribute-free form with the same names and types as auto-properties. Because both are partial,
 * other declarations of the same class name in this namespace can add members. The columns mix
 * four kinds of value: ints and a bool that can never be null, nullable decimals and a nullable
 * short, nullable doubles in Valor and ValorReal, and strings. The equality rules of each type
 * decide when a setter writes and how the values combine in arithmetic.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Data.Linq.Mapping;
namespace Lansazo.DataAccess
{
	using System;
	
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public partial class GetDesprendibleNomina_Result
	{
    	/// <summary>
    	/// Non-nullable: when a serialized payload omits IdCLiente, the field keeps 0, which cannot
    	/// be told apart from a real 0.
    	/// </summary>
    	private int _IdCLiente;

    	private string _NomCargo;

    	private int _IdTipo;

    	private string _Nomtipo;

    	private int _IdClasif;

    	private string _NomClasif;

    	/// <summary>
    	/// PartSup and PartInf are independent nullable decimals; this class enforces no order or
    	/// relation between them.
    	/// </summary>
    	private Nullable<decimal> _PartSup;

    	private Nullable<decimal> _PartInf;

    	/// <summary>
    	/// Valor and ValorReal are double while cantidad, Sueldo and the other quantities are
    	/// decimal, and C# has no implicit conversion between the two. Combining them needs an
    	/// explicit cast, for example (decimal)Valor * cantidad.
    	/// </summary>
    	private Nullable<double> _Valor;

    	private Nullable<double> _ValorReal;

    	private Nullable<decimal> _cantidad;

    	/// <summary>
    	/// Plain bool, so an unset or omitted value reads as false.
    	/// </summary>
    	private bool _OcultarDesprendible;

    	/// <summary>
    	/// FactorProv is a nullable short; lifted arithmetic on it promotes to int?, so storing a
    	/// result back into it needs a cast.
    	/// </summary>
    	private Nullable<short> _FactorProv;

    	private string _NomMovRetiro;

    	private Nullable<decimal> _CantidadChild;

    	private Nullable<decimal> _CantidadLaborados;

    	private Nullable<decimal> _CantidadLaboradosChild;

    	/// <summary>
    	/// IdCentroCosto may be null even though IdCLiente, IdTipo and IdClasif cannot; reading
    	/// Value without checking HasValue throws when it is empty.
    	/// </summary>
    	private Nullable<int> _IdCentroCosto;

    	private string _NotaNomina;

    	private Nullable<decimal> _Sueldo;

    	private string _NomCliente;

    	private string _NomCentroCosto;

    	private string _DescripTipoIdent;

    	private string _NomTipoIdent;

        /// <summary>
        /// DataMemberAttribute is given no Name here, so the serialized element name is exactly the
        /// property name, including case such as IdCLiente and cantidad; renaming a property
        /// changes the serialized form.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCLiente
        {
            get
            {
                return this._IdCLiente;
            }
            set
            {
                // For the int and bool members the guard only skips rewriting an identical value.
                if ((this._IdCLiente != value))
                {
                    this._IdCLiente = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCargo
        {
            get
            {
                return this._NomCargo;
            }
            set
            {
                if ((this._NomCargo != value))
                {
                    this._NomCargo = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipo
        {
            get
            {
                return this._IdTipo;
            }
            set
            {
                if ((this._IdTipo != value))
                {
                    this._IdTipo = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nomtipo
        {
            get
            {
                return this._Nomtipo;
            }
            set
            {
                if ((this._Nomtipo != value))
                {
                    this._Nomtipo = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdClasif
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomClasif
        {
            get
            {
                return this._NomClasif;
            }
            set
            {
                if ((this._NomClasif != value))
                {
                    this._NomClasif = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PartSup
        {
            get
            {
                return this._PartSup;
            }
            set
            {
                // Decimal comparison ignores scale: with 1.5m stored, assigning 1.50m is skipped,
                // so ToString still gives 1.5.
                if ((this._PartSup != value))
                {
                    this._PartSup = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PartInf
        {
            get
            {
                return this._PartInf;
            }
            set
            {
                if ((this._PartInf != value))
                {
                    this._PartInf = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                // For doubles the guard treats 0.0 and -0.0 as equal, so -0.0 never replaces a
                // stored 0.0; NaN never equals itself, so assigning NaN is always stored.
                if ((this._Valor != value))
                {
                    this._Valor = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> ValorReal
        {
            get
            {
                return this._ValorReal;
            }
            set
            {
                if ((this._ValorReal != value))
                {
                    this._ValorReal = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> cantidad
        {
            get
            {
                return this._cantidad;
            }
            set
            {
                if ((this._cantidad != value))
                {
                    this._cantidad = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OcultarDesprendible
        {
            get
            {
                return this._OcultarDesprendible;
            }
            set
            {
                if ((this._OcultarDesprendible != value))
                {
                    this._OcultarDesprendible = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> FactorProv
        {
            get
            {
                return this._FactorProv;
            }
            set
            {
                // Lifted short comparison: null over 3 is stored, while 3 over 3 is skipped.
                if ((this._FactorProv != value))
                {
                    this._FactorProv = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomMovRetiro
        {
            get
            {
                return this._NomMovRetiro;
            }
            set
            {
                if ((this._NomMovRetiro != value))
                {
                    this._NomMovRetiro = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadChild
        {
            get
            {
                return this._CantidadChild;
            }
            set
            {
                if ((this._CantidadChild != value))
                {
                    this._CantidadChild = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadLaborados
        {
            get
            {
                return this._CantidadLaborados;
            }
            set
            {
                if ((this._CantidadLaborados != value))
                {
                    this._CantidadLaborados = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadLaboradosChild
        {
            get
            {
                return this._CantidadLaboradosChild;
            }
            set
            {
                if ((this._CantidadLaboradosChild != value))
                {
                    this._CantidadLaboradosChild = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCentroCosto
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotaNomina
        {
            get
            {
                return this._NotaNomina;
            }
            set
            {
                if ((this._NotaNomina != value))
                {
                    this._NotaNomina = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Sueldo
        {
            get
            {
                return this._Sueldo;
            }
            set
            {
                // Lifted arithmetic yields null when either operand is null: Sueldo 1000m times
                // cantidad null gives null, not 0.
                if ((this._Sueldo != value))
                {
                    this._Sueldo = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCliente
        {
            get
            {
                return this._NomCliente;
            }
            set
            {
                if ((this._NomCliente != value))
                {
                    this._NomCliente = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCentroCosto
        {
            get
            {
                return this._NomCentroCosto;
            }
            set
            {
                if ((this._NomCentroCosto != value))
                {
                    this._NomCentroCosto = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripTipoIdent
        {
            get
            {
                return this._DescripTipoIdent;
            }
            set
            {
                if ((this._DescripTipoIdent != value))
                {
                    this._DescripTipoIdent = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoIdent
        {
            get
            {
                return this._NomTipoIdent;
            }
            set
            {
                if ((this._NomTipoIdent != value))
                {
                    this._NomTipoIdent = value;
                }
            }
        }
	}
}
namespace Lansazo.DataAccess
{
	using System;
	using System.Runtime.Serialization;
	
	public partial class GetDesprendibleNomina_Result_NoRef
	{
    	/// <summary>
    	/// Mirrors every member name and type of the contract form as auto-properties, so copying
    	/// between the two forms is a one-to-one member assignment; a column change has to be made
    	/// in both lists.
    	/// </summary>
    	public int IdCLiente { get; set; }
    
    	public string NomCargo { get; set; }
    
    	public int IdTipo { get; set; }
    
    	public string Nomtipo { get; set; }
    
    	public int IdClasif { get; set; }
    
    	public string NomClasif { get; set; }
    
    	public Nullable<decimal> PartSup { get; set; }
    
    	public Nullable<decimal> PartInf { get; set; }
    
    	/// <summary>
    	/// The double and decimal split is the same as in the contract form, so converting between
    	/// the two forms needs no casts.
    	/// </summary>
    	public Nullable<double> Valor { get; set; }
    
    	public Nullable<double> ValorReal { get; set; }
    
    	public Nullable<decimal> cantidad { get; set; }
    
    	/// <summary>
    	/// Auto-properties have no guard: assigning the current value writes it again, and unset
    	/// values read as false, 0 or null depending on their type.
    	/// </summary>
    	public bool OcultarDesprendible { get; set; }
    
    	public Nullable<short> FactorProv { get; set; }
    
    	public string NomMovRetiro { get; set; }
    
    	public Nullable<decimal> CantidadChild { get; set; }
    
    	public Nullable<decimal> CantidadLaborados { get; set; }
    
    	public Nullable<decimal> CantidadLaboradosChild { get; set; }
    
    	public Nullable<int> IdCentroCosto { get; set; }
    
    	public string NotaNomina { get; set; }
    
    	public Nullable<decimal> Sueldo { get; set; }
    
    	public string NomCliente { get; set; }
    
    	public string NomCentroCosto { get; set; }
    
    	public string DescripTipoIdent { get; set; }
    
    	public string NomTipoIdent { get; set; }
	}
}
