/*
 * Holds the same three values as Encabezados_DocRecursos, with navigation to the _NoRef parent
 * types, but has no change tracking, no property-change events and no serialization attributes.
 * Its setters only store values.
 */
namespace Lansazo.DataAccess
{
    using System.Xml.Serialization;

    public class Encabezados_DocRecursos_NoRef
    {
        #region Primitive Properties
    
        public  int IdRecurso
        {
            get { return _IdRecurso; }
            set
            {
                // Equal values are skipped, and there is nothing else to trigger, so assigning
                // always leaves the field equal to the value.
                if (_IdRecurso != value)
                {
                    _IdRecurso = value;
                }
            }
        }
        private int _IdRecurso;
    
        public  int IdEncab
        {
            get { return _IdEncab; }
            set
            {
                if (_IdEncab != value)
                {
                    _IdEncab = value;
                }
            }
        }
        private int _IdEncab;
    
        public  string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                if (_Descripcion != value)
                {
                    _Descripcion = value;
                }
            }
        }
        private string _Descripcion;
    
        #endregion

        #region Navigation Properties

        /// <summary>
        /// The property is virtual and is not kept in step with IdRecurso. Assigning a parent
        /// neither copies its key nor adds this row to any collection.
        /// </summary>
        public virtual Lansazo.DataAccess.Parametros_Recursos_NoRef Parametros_Recursos
        {
            get { return _Parametros_Recursos; }
            set
            {
                _Parametros_Recursos = value;
            }
        }
        private Lansazo.DataAccess.Parametros_Recursos_NoRef _Parametros_Recursos;

        /// <summary>
        /// Likewise independent of IdEncab, and can be overridden.
        /// </summary>
        public virtual Lansazo.DataAccess.Encabezados_NoRef Encabezados
        {
            get { return _Encabezados; }
            set
            {
                _Encabezados = value;
            }
        }
        private Lansazo.DataAccess.Encabezados_NoRef _Encabezados;

        #endregion

    }
}
