using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Pick-list item of the fill-combo operations (FillsCombos and the like); Id and Name are the
    /// form that CalendariosImpuestosIdPeriodoDigitonitGet fills, IdArticulo is the key of
    /// CombosUIComparer.
    /// </summary>
    [DataContract]
    public class CombosUI
    {
        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public int IdTipo { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int IdArticulo { get; set; }
    }
}
