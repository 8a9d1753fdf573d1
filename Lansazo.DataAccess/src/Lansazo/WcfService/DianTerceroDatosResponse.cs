using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// What the DIAN query of a third party gives back (DianTerceroDatos): the identification, the
    /// data reported, tax regime, town, country and address, and Error (Hr 0 when the data were
    /// obtained).
    /// </summary>
    [DataContract]
    public class DianTerceroDatosResponse
    {
        [DataMember]
        public string NumIdentificacion { get; set; }

        [DataMember]
        public string DatosInformados { get; set; }

        [DataMember]
        public string RegimenTributarioInformado { get; set; }

        [DataMember]
        public string MunicipioInformado { get; set; }

        [DataMember]
        public string PaisInformado { get; set; }

        [DataMember]
        public string DireccionInformada { get; set; }

        [DataMember]
        public ErrorMessage Error { get; set; }
    }
}
