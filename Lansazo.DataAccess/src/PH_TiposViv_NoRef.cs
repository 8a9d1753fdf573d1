/*
 * Plain holder for an id, a name and related PH_Inmuebles_NoRef items; setters store values as
 * given, with no change tracking, notification or back-reference upkeep.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public  class PH_TiposViv_NoRef
    {
        private int _idtipoviv;
        private string _nomtipoviv;

        public int IdTipoViv
        {
            get
            {
                return _idtipoviv;
            }
            set
            {
                _idtipoviv = value;
            }
        }

        public string NomTipoViv
        {
            get
            {
                return _nomtipoviv;
            }
            set
            {
                _nomtipoviv = value;
            }
        }

        /// <summary>
        /// Starts null and nothing here creates it, so callers assign a collection before adding;
        /// added items are not pointed back at this object.
        /// </summary>
        public virtual  ICollection<PH_Inmuebles_NoRef> PH_Inmuebles
        {
            get
            {
                return _ph_inmuebles;
            }
            set
            {
                _ph_inmuebles = value;
            }
        }
        private  ICollection<PH_Inmuebles_NoRef> _ph_inmuebles;

    }
}
