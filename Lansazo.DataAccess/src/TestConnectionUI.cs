/*
 * Serializable result of a connection test: a base result entity plus a database text.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class TestConnectionUI
    {
        [DataMember]
        public EntidadBaseUI Result { get; set; }
        [DataMember]
        public string TxtDatabase { get; set; }
    }
}
