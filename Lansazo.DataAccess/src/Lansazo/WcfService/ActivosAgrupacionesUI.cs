using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Fixed-asset grouping pick-list item with its useful life under GAAP and IFRS.
    /// </summary>
    [DataContract]
    public class ActivosAgrupacionesUI
    {
        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public int VidaGAAP { get; set; }

        [DataMember]
        public int VidaIFRS { get; set; }
    }
}
