/*
 * Represents one result row in a single partial data-contract class: fifteen private fields, each
 * exposed through a data-member property whose setter writes only when the new value differs. Most
 * Id columns and NumDocumento are non-nullable ints, while IdPrefijo and the name and code columns
 * are strings. Debito, Credito, Saldo and TotDoc are nullable decimals and Fecha is a nullable
 * DateTime, so the equality rules of those types decide when a setter writes. With IsReference
 * set, the DataContractSerializer writes one copy of an instance that is reachable from several
 * places and refers back to it.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Data.Linq.Mapping;
namespace Lansazo.DataAccess
{
	using System;
	
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public partial class GetDocsDiferencias_Result
	{
    	private int _IdEncab;

    	private int _IdDocumento;

    	private string _CodDocumento;

    	/// <summary>
    	/// IdPrefijo holds text, unlike the int Id fields, so its setter compares by string
    	/// content.
    	/// </summary>
    	private string _IdPrefijo;

    	private int _NumDocumento;

    	/// <summary>
    	/// DateTime equality compares ticks only, so assigning a value with the same ticks but a
    	/// different Kind is skipped and the stored Kind stays as it was.
    	/// </summary>
    	private Nullable<System.DateTime> _Fecha;

    	private Nullable<decimal> _Debito;

    	private Nullable<decimal> _Credito;

    	/// <summary>
    	/// Saldo is a stored value and is not computed from Debito and Credito in this class;
    	/// setting Debito leaves Saldo unchanged.
    	/// </summary>
    	private Nullable<decimal> _Saldo;

    	private Nullable<decimal> _TotDoc;

    	private int _IdEmpresa;

    	private string _EmpresaNombre;

    	private string _EmpresaCodigo;

    	/// <summary>
    	/// Since DataMemberAttribute sets no Name, IdCliente1 is also the element name in
    	/// serialized output.
    	/// </summary>
    	private int _IdCliente1;

    	private string _NomCompleto;

        /// <summary>
        /// Non-nullable ints such as IdEncab read 0 when a payload omits them, which cannot be told
        /// apart from a real 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return this._IdEncab;
            }
            set
            {
                if ((this._IdEncab != value))
                {
                    this._IdEncab = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDocumento
        {
            get
            {
                return this._IdDocumento;
            }
            set
            {
                if ((this._IdDocumento != value))
                {
                    this._IdDocumento = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodDocumento
        {
            get
            {
                return this._CodDocumento;
            }
            set
            {
                if ((this._CodDocumento != value))
                {
                    this._CodDocumento = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return this._IdPrefijo;
            }
            set
            {
                if ((this._IdPrefijo != value))
                {
                    this._IdPrefijo = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDocumento
        {
            get
            {
                return this._NumDocumento;
            }
            set
            {
                if ((this._NumDocumento != value))
                {
                    this._NumDocumento = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                if ((this._Fecha != value))
                {
                    this._Fecha = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Debito
        {
            get
            {
                return this._Debito;
            }
            set
            {
                // Lifted decimal comparison: 0m over null is stored, while 0.00m over 0m is
                // skipped and keeps the scale of 0m.
                if ((this._Debito != value))
                {
                    this._Debito = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Credito
        {
            get
            {
                return this._Credito;
            }
            set
            {
                if ((this._Credito != value))
                {
                    this._Credito = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Saldo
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotDoc
        {
            get
            {
                return this._TotDoc;
            }
            set
            {
                if ((this._TotDoc != value))
                {
                    this._TotDoc = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa
        {
            get
            {
                return this._IdEmpresa;
            }
            set
            {
                if ((this._IdEmpresa != value))
                {
                    this._IdEmpresa = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaNombre
        {
            get
            {
                return this._EmpresaNombre;
            }
            set
            {
                if ((this._EmpresaNombre != value))
                {
                    this._EmpresaNombre = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaCodigo
        {
            get
            {
                return this._EmpresaCodigo;
            }
            set
            {
                if ((this._EmpresaCodigo != value))
                {
                    this._EmpresaCodigo = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente1
        {
            get
            {
                return this._IdCliente1;
            }
            set
            {
                if ((this._IdCliente1 != value))
                {
                    this._IdCliente1 = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCompleto
        {
            get
            {
                return this._NomCompleto;
            }
            // NomCompleto, like the other strings, may be null; the guard treats null over null as
            // no change and any text over null as a change.
            set
            {
                if ((this._NomCompleto != value))
                {
                    this._NomCompleto = value;
                }
            }
        }
	}
}
