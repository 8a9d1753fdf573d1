using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Pick-list item of the e-invoicing operation types: IdTipo is the operation, Codigo the
    /// document it belongs to (null when it belongs to none).
    /// </summary>
    [DataContract]
    public class CombosUI6
    {
        [DataMember]
        public int IdTipo { get; set; }

        [DataMember]
        public int? Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public bool VActiva { get; set; }
    }
}
