/*
 * Serializable record of one connection entry, holding a database name, a server and a URL as
 * plain strings.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public class HistorialConexionesUI
    {
        [DataMember]
        public string BdName { get; set; }
        [DataMember]
        public string Server { get; set; }
        [DataMember]
        public string URL { get; set; }
    }
}
