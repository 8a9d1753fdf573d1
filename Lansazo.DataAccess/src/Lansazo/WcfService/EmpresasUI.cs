using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Company pick-list item, with the tax flags that the documents need from the company.
    /// </summary>
    [DataContract]
    public class EmpresasUI
    {
        [DataMember]
        public int IdEmpresa { get; set; }

        [DataMember]
        public string NomEmpresa { get; set; }

        [DataMember]
        public string Nit { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public bool ExentoIVA { get; set; }

        [DataMember]
        public bool EmpresaEsNoImptoConsumo { get; set; }

        [DataMember]
        public int? IdRecursoPred { get; set; }
    }
}
