/*
 * Defines a serializable code and description pair with an active flag, plus one shared default
 * instance.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class EntidadBaseUI
    {
        /// <summary>
        /// One object shared by all users of Empty; its setters are public, so a change made
        /// through it is seen everywhere.
        /// </summary>
        public static readonly EntidadBaseUI Empty = new EntidadBaseUI
        {
            Codigo = 0,
            Descripcion = "No está definido",
            VActiva = true
        };

        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public bool VActiva { get; set; }
    }
}
