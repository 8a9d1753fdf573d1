/*
 * Holds an IdControl and NomControl plus a collection of Permisos_ControlesPorInterface_NoRef,
 * each through plain get/set properties.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Permisos_Controles_NoRef
    {
        /// <summary>
        /// Does nothing, so the collection below stays null until a caller assigns one.
        /// </summary>
        public Permisos_Controles_NoRef()
        {
        }

        private int idControl;
        public int IdControl
        {
            get
            {
                return idControl;
            }
            set
            {
                idControl = value;
            }
        }

        private string nomControl;
        public string NomControl
        {
            get
            {
                return nomControl;
            }
            set
            {
                nomControl = value;
            }
        }

        private ICollection<Permisos_ControlesPorInterface_NoRef> permisosControlesPorInterface;
        /// <summary>
        /// Virtual and settable; the setter keeps the given collection reference itself, so later
        /// changes to that collection show through this property.
        /// </summary>
        public virtual ICollection<Permisos_ControlesPorInterface_NoRef> Permisos_ControlesPorInterface
        {
            get
            {
                return permisosControlesPorInterface;
            }
            set
            {
                permisosControlesPorInterface = value;
            }
        }
    }
}
