namespace Lansazo.DataAccess
{
    /// <summary>
    /// Untracked version of the event entity: no change notices, no serialization attributes, and
    /// no back-reference fixup between the collection and Radian_Encabezados_NoRef.Radian_Eventos.
    /// </summary>
    public partial class Radian_Eventos_NoRef
    {
        /// <summary>
        /// (PK) Llave única de los eventos de radian.
        /// </summary>
        private int _idEvento;

        /// <summary>
        /// Nombre del evento
        /// </summary>
        private string _nomEvento;

        /// <summary>
        /// Código del evento según DIAN
        /// </summary>
        private string _codigoDian;

        /// <summary>
        /// Marca si el evento es o no activo
        /// </summary>
        private bool _esActivo;

        /// <summary>
        /// Not initialized, so Radian_Encabezados is null until someone assigns it; callers must
        /// check before enumerating or adding to it.
        /// </summary>
        private System.Collections.Generic.ICollection<Radian_Encabezados_NoRef> _radianEncabezados;

        public Radian_Eventos_NoRef()
        {
        }

        /// <summary>
        /// (PK) Llave única de los eventos de radian.
        /// </summary>
        public int IdEvento
        {
            get { return _idEvento; }
            set { _idEvento = value; }
        }

        /// <summary>
        /// Nombre del evento
        /// </summary>
        public string NomEvento
        {
            get { return _nomEvento; }
            set { _nomEvento = value; }
        }

        /// <summary>
        /// Código del evento según DIAN
        /// </summary>
        public string CodigoDian
        {
            get { return _codigoDian; }
            set { _codigoDian = value; }
        }

        /// <summary>
        /// Marca si el evento es o no activo
        /// </summary>
        public bool EsActivo
        {
            get { return _esActivo; }
            set { _esActivo = value; }
        }

        public virtual System.Collections.Generic.ICollection<Radian_Encabezados_NoRef> Radian_Encabezados
        {
            get { return _radianEncabezados; }
            set { _radianEncabezados = value; }
        }
    }
}
