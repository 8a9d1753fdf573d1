/*
 * Holds the same item fields as plain auto-properties, without serialization attributes, change
 * tracking, notifications or relationship fixup. Its related objects are the matching _NoRef types
 * and are declared virtual, so setting one has no effect on the key properties.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    public class InterfazPos_Items_NoRef
    {
        public int IdItem
        {
            get;
            set;
        }
        public int IdUsuario
        {
            get;
            set;
        }
        public Nullable<int> IdInventario
        {
            get;
            set;
        }
        public Nullable<int> IdAgrup
        {
            get;
            set;
        }
        public int IdTipo
        {
            get;
            set;
        }
        public int Orden
        {
            get;
            set;
        }
        public virtual Inventarios_Agrup1_NoRef Inventarios_Agrup1 { get; set; }
        public virtual Usuarios_NoRef Usuarios { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
    }
}
