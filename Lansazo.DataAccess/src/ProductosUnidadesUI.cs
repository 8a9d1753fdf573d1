/*
 * Pairs an inventory id, code and description with a unit id, an optional unit type id and an
 * active flag, all serialized.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public class ProductosUnidadesUI
    {
        [DataMember]
        public int IdInventario { get; set; }

        [DataMember]
        public string Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public int IdUnidad { get; set; }

        /// <summary>
        /// Only this id is nullable; IdUnidad reads 0 when unset.
        /// </summary>
        [DataMember]
        public int? IdTipoUnidad { get; set; }

        [DataMember]
        public bool VActiva { get; set; }
    }
}
