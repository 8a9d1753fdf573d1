using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// A pair of text arguments sent to an operation as one body (Crear_SqlUser: Param1 is the
    /// login, Param2 its password).
    /// </summary>
    [DataContract]
    public class EntityLansazoGeneral_NoRef
    {
        [DataMember]
        public string Param1 { get; set; }

        [DataMember]
        public string Param2 { get; set; }
    }
}
