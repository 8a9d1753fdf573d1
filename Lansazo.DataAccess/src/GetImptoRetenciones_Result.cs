/*
 * Holds one result row of twenty-one values, each in a private field behind a public property, in
 * a class that the DataContractSerializer can read and write. IsReference=true on the contract
 * tells that serializer to keep object identity: an instance reached twice in one graph is written
 * once with an id, and later uses point back to it. Every property carries DataMemberAttribute, so
 * the serializer reads and writes values through the properties and not through the fields. Each
 * setter compares the incoming value with the stored one through object.Equals and writes the
 * field only when they differ. No method depends on another, so properties can be set in any
 * order.
 */
namespace Lansazo.DataAccess
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class GetImptoRetenciones_Result
    {
        /// <summary>
        /// Backing fields carry no serialization attribute, so they are reached only through their
        /// properties. Until set, ints hold 0, the nullable decimals hold null and strings hold
        /// null.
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

        /// <summary>
        /// With no Name or Order given, the element takes the property name, and the serializer
        /// orders members alphabetically by default, so the XML order does not follow the order of
        /// declaration here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
                // Both ints are boxed for object.Equals. When they are equal the write is skipped,
                // which for an int leaves the same state as writing.
                if ((object.Equals(value, this.idEmpresa) == false))
                {
					this.idEmpresa = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                if ((object.Equals(value, this.idCliente) == false))
                {
					this.idCliente = value;
				}
            }
        }
        
        /// <summary>
        /// A null here means no value. object.Equals treats two nulls as equal, so setting null
        /// over null changes nothing, while null over 0m is a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TotalRet
        {
            get
            {
                return this.totalRet;
            }
            set
            {
                // Decimal equality ignores scale, so this test can keep an older representation.
                // Example: the field holds 1.0m and 1.00m is assigned; Equals returns true, the
                // write is skipped, and ToString still gives "1.0".
                if ((object.Equals(value, this.totalRet) == false))
                {
					this.totalRet = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> RetencionBase
        {
            get
            {
                return this.retencionBase;
            }
            set
            {
                // The same scale rule applies: 5m stored first and 5.000m set later leaves 5m in
                // place.
                if ((object.Equals(value, this.retencionBase) == false))
                {
					this.retencionBase = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> RetencionPorc
        {
            get
            {
                return this.retencionPorc;
            }
            set
            {
                // Assigning 0.10m over a stored 0.1m is also skipped, because the values compare
                // equal.
                if ((object.Equals(value, this.retencionPorc) == false))
                {
					this.retencionPorc = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCuenta
        {
            get
            {
                return this.idCuenta;
            }
            set
            {
                if ((object.Equals(value, this.idCuenta) == false))
                {
					this.idCuenta = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCuenta
        {
            get
            {
                return this.codCuenta;
            }
            set
            {
                // String Equals compares content, so a new string with the same characters is not
                // stored and the existing instance stays. Null and the empty string are not equal,
                // so "" replaces null.
                if ((object.Equals(value, this.codCuenta) == false))
                {
					this.codCuenta = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta
        {
            get
            {
                return this.nomCuenta;
            }
            set
            {
                if ((object.Equals(value, this.nomCuenta) == false))
                {
					this.nomCuenta = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion
        {
            get
            {
                return this.identificacion;
            }
            set
            {
                // Any string, including null, is accepted. No length or format check is made.
                if ((object.Equals(value, this.identificacion) == false))
                {
					this.identificacion = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DVCliente
        {
            get
            {
                return this.dvCliente;
            }
            set
            {
                if ((object.Equals(value, this.dvCliente) == false))
                {
					this.dvCliente = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoIdent
        {
            get
            {
                return this.nomTipoIdent;
            }
            set
            {
                if ((object.Equals(value, this.nomTipoIdent) == false))
                {
					this.nomTipoIdent = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombres
        {
            get
            {
                return this.nombres;
            }
            set
            {
                if ((object.Equals(value, this.nombres) == false))
                {
					this.nombres = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellidos
        {
            get
            {
                return this.apellidos;
            }
            set
            {
                if ((object.Equals(value, this.apellidos) == false))
                {
					this.apellidos = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCompleto
        {
            get
            {
                return this.nomCompleto;
            }
            set
            {
                // This value is stored independently and is never built from Nombres or Apellidos.
                if ((object.Equals(value, this.nomCompleto) == false))
                {
					this.nomCompleto = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCiudad
        {
            get
            {
                return this.nomCiudad;
            }
            set
            {
                if ((object.Equals(value, this.nomCiudad) == false))
                {
					this.nomCiudad = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaDireccion
        {
            get
            {
                return this.empresaDireccion;
            }
            set
            {
                if ((object.Equals(value, this.empresaDireccion) == false))
                {
					this.empresaDireccion = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaNit
        {
            get
            {
                return this.empresaNit;
            }
            set
            {
                if ((object.Equals(value, this.empresaNit) == false))
                {
					// The Empresa-prefixed strings are ordinary members like the rest, and each
					// one is compared and stored on its own.
					this.empresaNit = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaDV
        {
            get
            {
                return this.empresaDV;
            }
            set
            {
                if ((object.Equals(value, this.empresaDV) == false))
                {
					this.empresaDV = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaNombre
        {
            get
            {
                return this.empresaNombre;
            }
            set
            {
                if ((object.Equals(value, this.empresaNombre) == false))
                {
					this.empresaNombre = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CiudadCliente
        {
            get
            {
                return this.ciudadCliente;
            }
            set
            {
                if ((object.Equals(value, this.ciudadCliente) == false))
                {
					this.ciudadCliente = value;
				}
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionCliente
        {
            get
            {
                return this.direccionCliente;
            }
            set
            {
                // This last member follows the same compare-then-write pattern; a value equal in
                // content to the stored string leaves the field untouched.
                if ((object.Equals(value, this.direccionCliente) == false))
                {
					this.direccionCliente = value;
				}
            }
        }
    }
}
