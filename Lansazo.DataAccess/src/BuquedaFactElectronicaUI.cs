/*
 * Holds a group of search values as private fields, each exposed through a read-write property
 * marked [DataMember] so that data-contract serialization carries it. The properties only pass
 * values through, with no checks or defaults applied, so callers fill the instance before handing
 * it on.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Lansazo.DataAccess
{
    // Simple property declarations in a container class
    public partial class BusquedaFactElectronicaUI
    {
        private string tokenDian;
        /// <summary>
        /// Nullable, so an absent document id can be told apart from any real number, unlike
        /// IdEncab, which reads as 0 when it is never set.
        /// </summary>
        private Nullable<int> idDocumentoBusqueda;
        private int idEncab;
        private string numDocumento;
        private string prefijo;
        private string cufe;
        private string nitEmpresa;
        /// <summary>
        /// Reads as false when it is never assigned.
        /// </summary>
        private bool esEnvioProduccion;
        private string tokenEmpresaHKA;
        private string tokenPasswordHKA;
        /// <summary>
        /// Left unset, this is DateTime.MinValue rather than null, so an unset date still
        /// serializes as a value.
        /// </summary>
        private DateTime fechaEmision;
        private short feIdVersion;

        [DataMember]
        public string TokenDian
        {
            get => tokenDian;
            set => tokenDian = value;
        }

        [DataMember]
        public Nullable<int> IdDocumentoBusqueda
        {
            get => idDocumentoBusqueda;
            set => idDocumentoBusqueda = value;
        }

        [DataMember]
        public int IdEncab
        {
            get => idEncab;
            set => idEncab = value;
        }

        [DataMember]
        public string NumDocumento
        {
            get => numDocumento;
            set => numDocumento = value;
        }

        [DataMember]
        public string Prefijo
        {
            get => prefijo;
            set => prefijo = value;
        }

        [DataMember]
        public string CUFE
        {
            get => cufe;
            set => cufe = value;
        }

        [DataMember]
        public string NitEmpresa
        {
            get => nitEmpresa;
            set => nitEmpresa = value;
        }

        [DataMember]
        public bool EsEnvioProduccion
        {
            get => esEnvioProduccion;
            set => esEnvioProduccion = value;
        }

        [DataMember]
        public string TokenEmpresaHKA
        {
            get => tokenEmpresaHKA;
            set => tokenEmpresaHKA = value;
        }

        [DataMember]
        public string TokenPasswordHKA
        {
            get => tokenPasswordHKA;
            set => tokenPasswordHKA = value;
        }

        [DataMember]
        public DateTime FechaEmision
        {
            get => fechaEmision;
            set => fechaEmision = value;
        }

        /// <summary>
        /// Being a short, the version is limited to the range -32768 to 32767.
        /// </summary>
        [DataMember]
        public short FeIdVersion
        {
            get => feIdVersion;
            set => feIdVersion = value;
        }
    }
}
