/*
 * Holds the same area-type fields as a plain object with no change tracking, notifications or
 * serialization attributes. Setters assign directly, and nothing keeps the items' back-references
 * in sync.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization.Formatters;
    using System.Collections;
    using System.Runtime.CompilerServices;

    public class Rips_AreasTipos_NoRef
    {
        #region Primitive Properties
    
        public int IdTipoArea
        {
            get { return _idTipoArea; }
            set { _idTipoArea = value; }
        }
        private int _idTipoArea;
    
        public string NomTipoArea
        {
            get { return _nomTipoArea; }
            set { _nomTipoArea = value; }
        }
        private string _nomTipoArea;
    
        public string AbrevTipoArea
        {
            get { return _abrevTipoArea; }
            set { _abrevTipoArea = value; }
        }
        private string _abrevTipoArea;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// This collection is not lazily created, so it stays null until assigned; being virtual,
        /// it can be overridden in a derived class.
        /// </summary>
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados
        {
            get { return _rips_Encabezados; }
            set { _rips_Encabezados = value; }
        }
        private ICollection<Rips_Encabezados_NoRef> _rips_Encabezados;

        #endregion
    }
}
