/*
 * Holds one record as plain settable properties, plus collections of related records reachable
 * from it; the class only stores values and runs no logic.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Permisos_Interfaces_NoRef
    {
        /// <summary>
        /// The constructor leaves every collection property null, so code that reads a collection
        /// must assign it first or check for null.
        /// </summary>
        public Permisos_Interfaces_NoRef()
        {
        }
    
        public int IdInterface { get; set; }
        public string NomInterface { get; set; }
        public bool EsActivo { get; set; }
        public string NomClase { get; set; }
        public bool EsSistema { get; set; }
        public string VideoURL { get; set; }
        /// <summary>
        /// Unlike IdInterface, this can hold no value, so callers must check HasValue before
        /// reading Value.
        /// </summary>
        public Nullable<int> IdInterfaceParent { get; set; }
        public bool EsAuditInsert { get; set; }
        public bool EsAuditDelete { get; set; }
        public bool EsAuditUpdate { get; set; }
    
        /// <summary>
        /// Each collection is virtual, so a subclass can override how it is supplied.
        /// </summary>
        public virtual ICollection<Especiales_Titulo_NoRef> Especiales_Titulo { get; set; }
        public virtual ICollection<Interfaces_Llaves_NoRef> Interfaces_Llaves { get; set; }
        public virtual ICollection<Menu_NoRef> Menu { get; set; }
        public virtual ICollection<Permisos_ControlesPorInterface_NoRef> Permisos_ControlesPorInterface { get; set; }
        public virtual ICollection<Permisos_InterfacesPorUsuario_NoRef> Permisos_InterfacesPorUsuario { get; set; }
        public virtual ICollection<Permisos_ControlesPorUsuarios_Grid_NoRef> Permisos_ControlesPorUsuarios_Grid { get; set; }
        public virtual ICollection<Usuarios_Tareas_NoRef> Usuarios_Tareas { get; set; }
    }
}
