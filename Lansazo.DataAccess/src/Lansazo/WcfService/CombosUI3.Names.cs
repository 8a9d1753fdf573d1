using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which the Common versions fill CombosUI3 items: aliases of Codigo,
    /// Descripcion and VActiva (no [DataMember], so the wire shape of those stays), and the
    /// members that no existing one carries.
    /// </summary>
    public partial class CombosUI3
    {
        public string Valor { get => Codigo; set => Codigo = value; }
        public string cValue { get => Codigo; set => Codigo = value; }
        public string id { get => Codigo; set => Codigo = value; }
        public string Numero { get => Codigo; set => Codigo = value; }
        public string Nombre { get => Descripcion; set => Descripcion = value; }
        public string Texto { get => Descripcion; set => Descripcion = value; }
        public string cDescription { get => Descripcion; set => Descripcion = value; }
        public string DescripcionCorta { get => Descripcion; set => Descripcion = value; }
        public bool cStatus { get => VActiva; set => VActiva = value; }
        public bool Inactivo { get => !VActiva; set => VActiva = !value; }

        /// <summary>Kind of item, as text ("1", "monto", "porcentaje").</summary>
        [DataMember]
        public string Tipo { get; set; }
        public string cType { get => Tipo; set => Tipo = value; }

        /// <summary>Key of the parent item.</summary>
        [DataMember]
        public string IdPadre { get; set; }
        public string padre { get => IdPadre; set => IdPadre = value; }

        [DataMember]
        public string principal { get; set; }

        [DataMember]
        public string IdsAdicionales { get; set; }

        [DataMember]
        public string CatalogoAsociado { get; set; }

        [DataMember]
        public bool Seleccionado { get; set; }

        [DataMember]
        public bool Predeterminado { get; set; }

        [DataMember]
        public bool opcional { get; set; }

        [DataMember]
        public bool EsXml { get; set; }
    }
}
