/*
 * Plain data holder with the same four values as the change-tracked maintenance-type entity, but
 * with no notifications, state tracking or serialization attributes. Its two collections are
 * auto-properties that stay null until assigned and hold NoRef types, so nothing links children
 * back to this parent.
 */
namespace Lansazo.DataAccess
{
using System.Runtime.CompilerServices;
using System.Collections.Generic;

    public class Reparacion_Automotores_Mant_Tipos_NoRef
    {
    	#region Primitive Properties
    
        public  int IdTipoMant
        {
            get;
            set;
        }
        public  string NomTipoMant
        {
            get;
            set;
        }
        public  bool EsActivo
        {
            get;
            set;
        }
        public  string Nota
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        public virtual ICollection<Reparacion_Automotores_Mantenimientos_Registros_NoRef> Reparacion_Automotores_Mantenimientos_Registros
        {
            get;
            set;
        }
        public virtual ICollection<Reparacion_Automotores_Mantenimientos_NoRef> Reparacion_Automotores_Mantenimientos
        {
            get;
            set;
        }

        #endregion
    }
}
