/*
 * Plain data holder for a provider state: two text fields, an optional state id, two flags, an
 * optional appearance value and a provider id.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class EstadoProvedorFe
    {
        [DataMember]
        public string CodEstado { get; set; }
        [DataMember]
        public string NombreEst { get; set; }
        /// <summary>
        /// Nullable, unlike IdProv, so an instance may carry no state identifier at all.
        /// </summary>
        [DataMember]
        public int? IdEstado { get; set; }
        [DataMember]
        public bool VActiva { get; set; }
        [DataMember]
        public bool EsMod { get; set; }
        [DataMember]
        public short? AparienciaEnv { get; set; }
        [DataMember]
        public int IdProv { get; set; }
    }
}
