/*
 * Plain holder for a type's id, name, special flag and related PH_Inmuebles_NoRef items; each
 * setter stores its value unchanged, with no change tracking, events or equality checks.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public partial class PH_Tipos_NoRef
    {
        private int _idtipo;
        private string _nomtipo;
        private bool _esespecial;

        public int IdTipo
        {
            get
            {
                return _idtipo;
            }
            set
            {
                _idtipo = value;
            }
        }

        public string NomTipo
        {
            get
            {
                return _nomtipo;
            }
            set
            {
                _nomtipo = value;
            }
        }

        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        public bool EsEspecial
        {
            get
            {
                return _esespecial;
            }
            set
            {
                _esespecial = value;
            }
        }

        /// <summary>
        /// Null until a caller assigns one; adding items here sets no reverse link on them, so any
        /// link back to this object must be made by the caller.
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
