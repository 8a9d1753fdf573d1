using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Document pick-list item with its abbreviation, copy default and inventory factor.
    /// </summary>
    [DataContract]
    public class DocumentosUI
    {
        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public string Abreviatura { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public short? Default { get; set; }

        [DataMember]
        public short FactorInventario { get; set; }
    }
}
