/*
 * Serializable data contract carrying three integer identifiers: a client, an executor and a
 * state.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public class CitasClienteEjecutorUI
    {
        [DataMember]
        public int IdCliente { get; set; }
        [DataMember]
        public int IdEjecutor { get; set; }
        [DataMember]
        public int IdEstado { get; set; }
    }
}
