using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Pick-list item whose Codigo is text (control, class or vehicle names). The designer's detail
    /// combos (ReportPreviewDocs) use SelectedIndex, Text, Value, Fid_combo, Nombre and Id.
    /// </summary>
    [DataContract]
    public class CombosUI2
    {
        [DataMember]
        public string Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public int? IdTipo { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public int SelectedIndex { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public int Fid_combo { get; set; }

        [DataMember]
        public string Nombre { get; set; }

        [DataMember]
        public int? Id { get; set; }
    }
}
