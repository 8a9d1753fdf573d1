/*
 * Holds the same twenty-one values as GetImptoRetenciones_Result, in fields of the same types
 * behind public properties. The class carries no DataContract or DataMember attributes, so no
 * reference-preserving contract is declared. Each setter writes the field unconditionally, with no
 * equality test. As a result, what a caller assigns is exactly what the getter returns afterwards,
 * including decimal scale and string instance.
 */
namespace Lansazo.DataAccess
{
    public partial class GetImptoRetenciones_Result_NoRef
    {
        /// <summary>
        /// Defaults match the attributed class: ints start at 0, nullable decimals at null, and
        /// strings at null.
        /// </summary>
        private int idEmpresa;
        private int idCliente;
        private global::System.Nullable<decimal> totalRet;
        private global::System.Nullable<decimal> retencionBase;
        private global::System.Nullable<decimal> retencionPorc;
        private int idCuenta;
        private string codCuenta;
        private string nomCuenta;
        private string identificacion;
        private string dvCliente;
        private string nomTipoIdent;
        private string nombres;
        private string apellidos;
        private string nomCompleto;
        private string nomCiudad;
        private string empresaDireccion;
        private string empresaNit;
        private string empresaDV;
        private string empresaNombre;
        private string ciudadCliente;
        private string direccionCliente;

        public int IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
				// The value is written without a comparison, so assigning the same number again is
				// a plain overwrite.
				this.idEmpresa = value;
            }
        }
        
        public int IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
				this.idCliente = value;
            }
        }
        
        public global::System.Nullable<decimal> TotalRet
        {
            get
            {
                return this.totalRet;
            }
            set
            {
				// Because no equality test runs, the decimal's scale is kept as given. Example:
				// 1.0m stored, then 1.00m assigned; the field now holds 1.00m, and ToString gives
				// "1.00".
				this.totalRet = value;
            }
        }
        
        public global::System.Nullable<decimal> RetencionBase
        {
            get
            {
                return this.retencionBase;
            }
            set
            {
				// Null is accepted and replaces any amount already stored.
				this.retencionBase = value;
            }
        }
        
        public global::System.Nullable<decimal> RetencionPorc
        {
            get
            {
                return this.retencionPorc;
            }
            set
            {
				// No range check is made, so negative or very large values are kept as given.
				this.retencionPorc = value;
            }
        }
        
        public int IdCuenta
        {
            get
            {
                return this.idCuenta;
            }
            set
            {
				this.idCuenta = value;
            }
        }
        
        public string CodCuenta
        {
            get
            {
                return this.codCuenta;
            }
            set
            {
				// The exact string reference passed in is stored, even when its content equals the
				// current value.
				this.codCuenta = value;
            }
        }
        
        public string NomCuenta
        {
            get
            {
                return this.nomCuenta;
            }
            set
            {
				this.nomCuenta = value;
            }
        }
        
        public string Identificacion
        {
            get
            {
                return this.identificacion;
            }
            set
            {
				this.identificacion = value;
            }
        }
        
        public string DVCliente
        {
            get
            {
                return this.dvCliente;
            }
            set
            {
				this.dvCliente = value;
            }
        }
        
        public string NomTipoIdent
        {
            get
            {
                return this.nomTipoIdent;
            }
            set
            {
				this.nomTipoIdent = value;
            }
        }
        
        public string Nombres
        {
            get
            {
                return this.nombres;
            }
            set
            {
				this.nombres = value;
            }
        }
        
        public string Apellidos
        {
            get
            {
                return this.apellidos;
            }
            set
            {
				this.apellidos = value;
            }
        }
        
        public string NomCompleto
        {
            get
            {
                return this.nomCompleto;
            }
            set
            {
				// This value is kept apart from Nombres and Apellidos and is not derived from
				// them.
				this.nomCompleto = value;
            }
        }
        
        public string NomCiudad
        {
            get
            {
                return this.nomCiudad;
            }
            set
            {
				this.nomCiudad = value;
            }
        }
        
        public string EmpresaDireccion
        {
            get
            {
                return this.empresaDireccion;
            }
            set
            {
				this.empresaDireccion = value;
            }
        }
        
        public string EmpresaNit
        {
            get
            {
                return this.empresaNit;
            }
            set
            {
				this.empresaNit = value;
            }
        }
        
        public string EmpresaDV
        {
            get
            {
                return this.empresaDV;
            }
            set
            {
				this.empresaDV = value;
            }
        }
        
        public string EmpresaNombre
        {
            get
            {
                return this.empresaNombre;
            }
            set
            {
				this.empresaNombre = value;
            }
        }
        
        public string CiudadCliente
        {
            get
            {
                return this.ciudadCliente;
            }
            set
            {
				this.ciudadCliente = value;
            }
        }
        
        public string DireccionCliente
        {
            get
            {
                return this.direccionCliente;
            }
            set
            {
				// This last setter also overwrites unconditionally, accepting null or empty
				// strings alike.
				this.direccionCliente = value;
            }
        }
    }
}
