using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Contact or address line of a customer: the contact list puts e-mail, name and phone into
    /// Direccion, NomCiudad and Telefonos.
    /// </summary>
    [DataContract]
    public class ClientesDirUI
    {
        [DataMember]
        public int IdClienteDir { get; set; }

        [DataMember]
        public string Direccion { get; set; }

        [DataMember]
        public string NomCiudad { get; set; }

        [DataMember]
        public string Telefonos { get; set; }

        [DataMember]
        public string Cargo { get; set; }
    }
}
