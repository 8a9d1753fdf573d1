/*
 * Holds the same seven property names and types as VInventariosImagen as plain auto-properties,
 * with no data contract attributes, change notification or tracker, so assigning any value,
 * including a new byte array, has no side effects.
 */
namespace Lansazo.DataAccess {
    
    using System;

    public class VInventariosImagen_NoRef {
        #region Primitive Properties
    
        public int IdInventario
        {
            get;
            set;
        }
    
        public byte[] Recurso
        {
            get;
            set;
        }
    
        public string CodInventario
        {
            get;
            set;
        }
    
        public string NomInventario
        {
            get;
            set;
        }
    
        public Nullable<int> IdAgrup1
        {
            get;
            set;
        }
    
        public Nullable<int> IdAgrup2
        {
            get;
            set;
        }
    
        public int IdTipoInv
        {
            get;
            set;
        }

        #endregion

    }
}
