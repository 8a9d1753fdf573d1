/*
 * Holds a prefix record as plain fields behind get/set pairs, with no change notification,
 * validation or tracking, plus two collections that link it to
 * Empresas_ResolucionesFacturacion_NoRef and Encabezados_NoRef items.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    using System.ServiceModel;

    public class Prefijos_NoRef
    {        
        private string _IdPrefijo;
        private string _NomPrefijo;
        private bool _EsActivo;
        /// <summary>
        /// The constructor creates neither collection, so both stay null until a caller assigns
        /// one; readers must check for null before enumerating.
        /// </summary>
        private ICollection<Empresas_ResolucionesFacturacion_NoRef> _Empresas_ResolucionesFacturacion;
        private ICollection<Encabezados_NoRef> _Encabezados;

        public Prefijos_NoRef()
        {
        }

        public string IdPrefijo
        {
            get { return _IdPrefijo; }
            set { _IdPrefijo = value; }
        }

        public string NomPrefijo
        {
            get { return _NomPrefijo; }
            set { _NomPrefijo = value; }
        }

        public bool EsActivo
        {
            get { return _EsActivo; }
            set { _EsActivo = value; }
        }

        /// <summary>
        /// Virtual, so a subclass may change how the collection is read or stored; the setter keeps
        /// the given reference as is.
        /// </summary>
        public virtual ICollection<Empresas_ResolucionesFacturacion_NoRef> Empresas_ResolucionesFacturacion
        {
            get { return _Empresas_ResolucionesFacturacion; }
            set { _Empresas_ResolucionesFacturacion = value; }
        }

        public virtual ICollection<Encabezados_NoRef> Encabezados
        {
            get { return _Encabezados; }
            set { _Encabezados = value; }
        }
    }
}
