/*
 * Holds a set of codes, flags and a description as a data contract of plain int, bool and string
 * properties, each a direct read and write of its own private field, so unset members come through
 * as 0, false or null.
 */
namespace Lansazo.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [DataContract()]
    public class VersionesMediosUI
    {

        private int codigo;

        private string descripcion;

        private int idFormato;

        /// <summary>
        /// Separate from esActiva: the two flags sit in their own fields and neither setter changes
        /// the other, so a record can carry different values in each.
        /// </summary>
        private bool vActiva;

        /// <summary>
        /// Codigo, CodVersion, IdVersion and IdFormato are unrelated ints here; none is checked for
        /// range or uniqueness, so 0 or negative values pass through.
        /// </summary>
        private int codVersion;

        private bool esDistri;

        private int idVersion;

        private bool esActiva;

        [DataMember()]
        public int Codigo
        {
            get
            {
                return this.codigo;
            }
            set
            {
                this.codigo = value;
            }
        }

        [DataMember()]
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }

        [DataMember()]
        public int IdFormato
        {
            get
            {
                return this.idFormato;
            }
            set
            {
                this.idFormato = value;
            }
        }

        /// <summary>
        /// The serialized member name is VActiva with a capital V, matched case-sensitively, so
        /// renaming the property changes the wire contract.
        /// </summary>
        [DataMember()]
        public bool VActiva
        {
            get
            {
                return this.vActiva;
            }
            set
            {
                this.vActiva = value;
            }
        }

        [DataMember()]
        public int CodVersion
        {
            get
            {
                return this.codVersion;
            }
            set
            {
                this.codVersion = value;
            }
        }

        [DataMember()]
        public bool EsDistri
        {
            get
            {
                return this.esDistri;
            }
            set
            {
                this.esDistri = value;
            }
        }

        [DataMember()]
        public int IdVersion
        {
            get
            {
                return this.idVersion;
            }
            set
            {
                this.idVersion = value;
            }
        }

        [DataMember()]
        public bool EsActiva
        {
            get
            {
                return this.esActiva;
            }
            set
            {
                this.esActiva = value;
            }
        }
    }
}
