using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Pick-list item whose Codigo is text, such as the serial numbers of SerialesFillCombos.
    /// </summary>
    [DataContract]
    public partial class CombosUI3
    {
        [DataMember]
        public string Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public int IdTipo { get; set; }

        [DataMember]
        public bool VActiva { get; set; }
    }
}
