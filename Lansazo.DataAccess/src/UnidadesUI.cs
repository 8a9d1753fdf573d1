/*
 * Data contract for a unit record whose fields mirror the unit fields on ProductosUI; being
 * partial, it may gain members elsewhere, and only those marked DataMember are serialized.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract()]
    public partial class UnidadesUI
    {
                
        [DataMember()]
        public int Codigo { get; set; }
                
        [DataMember()]
        public string Descripcion { get; set; }
                
        [DataMember()]
        public int? IdTipoUnidad { get; set; }
                
        [DataMember()]
        public decimal FactorEscala { get; set; }
                
        [DataMember()]
        public bool VActiva { get; set; }
                
        [DataMember()]
        public bool EsDinamica { get; set; }
    }
}
