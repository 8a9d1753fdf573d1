using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Pick-list item of the e-invoicing catalogues: IdTipo is the row id, IdCodigo a second id
    /// (fiscal responsibility, UNSPSC standard) and Codigo the DIAN code. Text, Value and Text2 are
    /// the form the client's fiscal-responsibility and tax-type selects use.
    /// </summary>
    [DataContract]
    public class CombosUI4
    {
        [DataMember]
        public int IdTipo { get; set; }

        [DataMember]
        public int IdCodigo { get; set; }

        [DataMember]
        public string Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int Value { get; set; }

        [DataMember]
        public string Text2 { get; set; }
    }
}
