/*
 * Untracked copy of Cuentas_Clasificacion: an id, a name and a collection of Cuentas_NoRef, with
 * plain get and set accessors and no notification or back-reference handling.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public class Cuentas_Clasificacion_NoRef
    {
        #region Primitive Properties
    
        public int IdClasif
        {
            get { return _idClasif; }
            set { _idClasif = value; }
        }
        private int _idClasif;

        public string NomClasif
        {
            get { return _nomClasif; }
            set { _nomClasif = value; }
        }
        private string _nomClasif;

    #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The collection starts out null and is never created here, so callers must assign it
        /// before adding to it.
        /// </summary>
        public virtual ICollection<Cuentas_NoRef> Cuentas
        {
            get { return _cuentas; }
            set { _cuentas = value; }
        }
        private ICollection<Cuentas_NoRef> _cuentas;
    
        #endregion
    }
}
