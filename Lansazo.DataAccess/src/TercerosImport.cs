/*
 * Holds one record of identification, name, tax, address, banking, payroll, credit and contact
 * values as a flat data contract that DataContractSerializer can write and read. Each value lives
 * in a private backing field reached only through a public property marked [DataMember], so the
 * serializer goes through the properties and the fields themselves never appear in serialized
 * form. No member validates, converts or links values: each setter stores what it is given and
 * each getter returns it unchanged. Non-nullable value members fall back to 0 or false when a
 * payload omits them, while nullable members and strings fall back to null.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// No Name or Namespace is given, so the contract name is the class name and its namespace is
    /// derived from the CLR namespace; renaming or moving the class changes what serialized data
    /// must carry to match.
    /// </summary>
    [DataContract]
    public class TercerosImport
    {


        /// <summary>
        /// Being a plain Int32, this reads as 0 when the incoming data omits it, so a caller cannot
        /// tell "not sent" apart from an explicit 0.
        /// </summary>
        private Int32 _IdTipoIdent;
        /// <summary>
        /// DataMember has no Name, Order or IsRequired here or below, so each property name is its
        /// serialized name, members are written in alphabetical order, and missing members never
        /// cause a deserialization error.
        /// </summary>
        [DataMember]
        public Int32 IdTipoIdent
        {
            set { _IdTipoIdent = value; }
            get { return _IdTipoIdent; }
        }

        /// <summary>
        /// Identification and DVCliente are kept as separate free strings, and nothing in this
        /// class checks one against the other.
        /// </summary>
        private string _Identificacion;
        [DataMember]
        public string Identificacion
        {
            set { _Identificacion = value; }
            get { return _Identificacion; }
        }

        private string _DVCliente;
        [DataMember]
        public string DVCliente
        {
            set { _DVCliente = value; }
            get { return _DVCliente; }
        }

        /// <summary>
        /// Country and city are independent nullable ids, and nothing here checks that the city
        /// belongs to the country.
        /// </summary>
        private Int32? _IdPais;
        [DataMember]
        public Int32? IdPais
        {
            set { _IdPais = value; }
            get { return _IdPais; }
        }

        private Int32? _IdCiudad;
        [DataMember]
        public Int32? IdCiudad
        {
            set { _IdCiudad = value; }
            get { return _IdCiudad; }
        }

        private string _Nombre1;
        [DataMember]
        public string Nombre1
        {
            set { _Nombre1 = value; }
            get { return _Nombre1; }
        }

        private string _Nombre2;
        [DataMember]
        public string Nombre2
        {
            set { _Nombre2 = value; }
            get { return _Nombre2; }
        }

        private string _Apellido1;
        [DataMember]
        public string Apellido1
        {
            set { _Apellido1 = value; }
            get { return _Apellido1; }
        }

        private string _Apellido2;
        [DataMember]
        public string Apellido2
        {
            set { _Apellido2 = value; }
            get { return _Apellido2; }
        }

        /// <summary>
        /// A payload that leaves this out yields false, so such a record arrives marked inactive.
        /// </summary>
        private bool _EsActivo;
        [DataMember]
        public bool EsActivo
        {
            set { _EsActivo = value; }
            get { return _EsActivo; }
        }

        /// <summary>
        /// All values sit in a single string that this class neither splits nor checks.
        /// </summary>
        private string _TiposTercero;
        [DataMember]
        public string TiposTercero
        {
            set { _TiposTercero = value; }
            get { return _TiposTercero; }
        }

        private Int32? _IdTipoRegimen;
        [DataMember]
        public Int32? IdTipoRegimen
        {
            set { _IdTipoRegimen = value; }
            get { return _IdTipoRegimen; }
        }

        /// <summary>
        /// TarifaIca and EsReteICA are set independently, so a rate may be present while the flag
        /// is false, or the flag may be true with a null rate.
        /// </summary>
        private Decimal? _TarifaIca;
        [DataMember]
        public Decimal? TarifaIca
        {
            set { _TarifaIca = value; }
            get { return _TarifaIca; }
        }

        
        private Boolean _EsReteICA;
        [DataMember]
        public Boolean EsReteICA
        {
            set { _EsReteICA = value; }
            get { return _EsReteICA; }
        }

        /// <summary>
        /// Null here means no value was supplied, as distinct from any numeric id.
        /// </summary>
        private Int32? _IdLista;
        [DataMember]
        public Int32? IdLista
        {
            set { _IdLista = value; }
            get { return _IdLista; }
        }

        #region Direccion y Localizacion
        private string _Direccion;
        [DataMember]
        public string Direccion
        {
            set { _Direccion = value; }
            get { return _Direccion; }
        }

        private string _Telefono;
        [DataMember]
        public string Telefono
        {
            set { _Telefono = value; }
            get { return _Telefono; }
        }

        private string _Celular;
        [DataMember]
        public string Celular
        {
            set { _Celular = value; }
            get { return _Celular; }
        }

        private string _Email;
        [DataMember]
        public string Email
        {
            set { _Email = value; }
            get { return _Email; }
        }

        private string _CodigoPostal;

        [DataMember]
        public string CodigoPostal
        {
            set { _CodigoPostal = value; }
            get { return _CodigoPostal; }
        }
        #endregion

        #region Datos Bancarios
        /// <summary>
        /// Account type is a nullable number, while the account number below is a string, so digits
        /// such as leading zeros survive that an integer would drop.
        /// </summary>
        private Int32? _TipoCuenta;
        [DataMember]
        public Int32? TipoCuenta
        {
            set { _TipoCuenta = value; }
            get { return _TipoCuenta; }
        }

        private string _NumeroCuenta;
        [DataMember]
        public string NumeroCuenta
        {
            set { _NumeroCuenta = value; }
            get { return _NumeroCuenta; }
        }
        #endregion

        /// <summary>
        /// Free text with no length limit enforced in this class.
        /// </summary>
        private string _Nota;
        [DataMember]
        public string Nota
        {
            set { _Nota = value; }
            get { return _Nota; }
        }

        
        #region Datos Nomina

      
        /// <summary>
        /// In this group every member is a nullable Int32 except RegEps and RegPrepagada, which are
        /// strings; null marks a value that was not supplied.
        /// </summary>
        private Int32? _Vendedor;
        [DataMember]
        public Int32? Vendedor
        {
            set { _Vendedor = value; }
            get { return _Vendedor; }
        }

        private Int32? _Eps;
        [DataMember]
        public Int32? Eps
        {
            set { _Eps = value; }
            get { return _Eps; }
        }

        private string _RegEps;
        [DataMember]
        public string RegEps
        {
            set { _RegEps = value; }
            get { return _RegEps; }
        }

        private Int32? _Prepagada;
        [DataMember]
        public Int32? Prepagada
        {
            set { _Prepagada = value; }
            get { return _Prepagada; }
        }

        private string _RegPrepagada;
        [DataMember]
        public string RegPrepagada
        {
            set { _RegPrepagada = value; }
            get { return _RegPrepagada; }
        }

        private Int32? _Arp;
        [DataMember]
        public Int32? Arp
        {
            set { _Arp = value; }
            get { return _Arp; }
        }

        /// <summary>
        /// ArpTarifa is an Int32, so a fractional value cannot be stored here, unlike the Decimal
        /// TarifaIca.
        /// </summary>
        private Int32? _ArpTarifa;
        [DataMember]
        public Int32? ArpTarifa
        {
            set { _ArpTarifa = value; }
            get { return _ArpTarifa; }
        }

        private Int32? _Cesantias;
        [DataMember]
        public Int32? Cesantias
        {
            set { _Cesantias = value; }
            get { return _Cesantias; }
        }

        private Int32? _Pension;
        [DataMember]
        public Int32? Pension
        {
            set { _Pension = value; }
            get { return _Pension; }
        }

        private Int32? _Sena;
        [DataMember]
        public Int32? Sena
        {
            set { _Sena = value; }
            get { return _Sena; }
        }

        private Int32? _CjCompensacion;
        [DataMember]
        public Int32? CjCompensacion
        {
            set { _CjCompensacion = value; }
            get { return _CjCompensacion; }
        }

        private Int32? _ICBF;
        [DataMember]
        public Int32? ICBF
        {
            set { _ICBF = value; }
            get { return _ICBF; }
        }

        #endregion

        /// <summary>
        /// Any Int32 is accepted, including zero or negative values, because the setter performs no
        /// range check.
        /// </summary>
        private Int32? _Plazo;
        [DataMember]
        public Int32? Plazo
        {
            set { _Plazo = value; }
            get { return _Plazo; }
        }

        /// <summary>
        /// Stored exactly as given; uniqueness is not enforced by this class.
        /// </summary>
        private string _CodigoInterno;
        [DataMember]
        public string CodigoInterno
        {
            set { _CodigoInterno = value; }
            get { return _CodigoInterno; }
        }

        #region Datos Credito
        /// <summary>
        /// TieneCupo and CupoValor do not constrain each other: a record can have TieneCupo false
        /// with a CupoValor, or TieneCupo true with a null CupoValor.
        /// </summary>
        private Boolean _TieneCupo;
        [DataMember]
        public Boolean TieneCupo
        {
            set { _TieneCupo = value; }
            get { return _TieneCupo; }
        }

        private Decimal? _CupoValor;
        [DataMember]
        public Decimal? CupoValor
        {
            set { _CupoValor = value; }
            get { return _CupoValor; }
        }
        #endregion

        #region Datos Contacto
        /// <summary>
        /// The contact members are free strings; ContactoEmail and the phone members get no format
        /// check here.
        /// </summary>
        private string _ContactoNombres;
        [DataMember]
        public string ContactoNombres
        {
            set { _ContactoNombres = value; }
            get { return _ContactoNombres; }
        }

        private string _ContactoTelefono;
        [DataMember]
        public string ContactoTelefono
        {
            set { _ContactoTelefono = value; }
            get { return _ContactoTelefono; }
        }

        private string _ContactoEmail;
        [DataMember]
        public string ContactoEmail
        {
            set { _ContactoEmail = value; }
            get { return _ContactoEmail; }
        }

        private string _ContactoCargo;
        [DataMember]
        public string ContactoCargo
        {
            set { _ContactoCargo = value; }
            get { return _ContactoCargo; }
        }

        private string _ContactoCelular;
        [DataMember]
        public string ContactoCelular
        {
            set { _ContactoCelular = value; }
            get { return _ContactoCelular; }
        }

        private string _ContactoParentesco;
        [DataMember]
        public string ContactoParentesco
        {
            set { _ContactoParentesco = value; }
            get { return _ContactoParentesco; }
        }
        #endregion

        #region Datos Banco

        /// <summary>
        /// Null when no bank is given; it is not tied to TipoCuenta or NumeroCuenta in this class.
        /// </summary>
        private Int32? _IdBanco;
        [DataMember]
        public Int32? IdBanco
        {
            set { _IdBanco = value; }
            get { return _IdBanco; }
        }

        /// <summary>
        /// Unlike the other Id members, this one is a string, so callers supply text rather than a
        /// number and no numeric conversion happens here.
        /// </summary>
        private string _IdTipoTributo;
        [DataMember]
        public string IdTipoTributo
        {
            set { _IdTipoTributo = value; }
            get { return _IdTipoTributo; }
        }

        /// <summary>
        /// Free string copied as given, without parsing or checking against a fixed list.
        /// </summary>
        private string _ResponFiscal;
        [DataMember]
        public string ResponFiscal
        {
            set { _ResponFiscal = value; }
            get { return _ResponFiscal; }
        }


        #endregion


    }
}
