/*
 * Untracked copy of the inventory type holding its id and name, plus plain collections of NoRef
 * inventory items and equivalence rows, with no change notification or fixup.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public  class Inventarios_Tipos_NoRef
    {
        public int IdInvenTipo { get; set; }
        public string NomTipoInven { get; set; }
    
         public virtual ICollection<Inventarios_NoRef> Inventarios { get; set; }
        public virtual ICollection<DocElectronicos_Equivalencias_NoRef> DocElectronicos_Equivalencias { get; set; }
    }

}
