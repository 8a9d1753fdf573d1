/*
 * Holds the same three serialized members as EntidadBaseUI, except that Codigo is a string, not an
 * int.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class EntidadBaseUI2
    {
        [DataMember]
        public string Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public bool VActiva { get; set; }
    }
}
