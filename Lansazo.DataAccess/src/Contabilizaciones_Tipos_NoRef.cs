/*
 * Untracked, attribute-free form of the type lookup: an id, a name, an active flag and a detail
 * collection that stays null until assigned, since the constructor sets nothing and nothing links
 * the rows back.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Contabilizaciones_Tipos_NoRef
    {
    
        public Contabilizaciones_Tipos_NoRef()
        {
        }
    
        #region Primitive Properties
    
        public  int IdTipo
        {
            get;
            set;
        }
    
        public  string NomTipo
        {
            get;
            set;
        }
    
        public  bool EsActivo
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        public  virtual System.Collections.Generic.ICollection<Contabilizaciones_Det_NoRef> Contabilizaciones_Det
        {
            get;
            set;
        }

        #endregion
    }
}
