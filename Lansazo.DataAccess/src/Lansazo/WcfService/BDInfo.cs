using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// A local database and the port it answers on (GetBDNames, GetBdApps).
    /// </summary>
    [DataContract]
    public class BDInfo
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Port { get; set; }
    }
}
