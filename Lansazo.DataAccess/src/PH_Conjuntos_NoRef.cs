/*
 * Plain counterpart of PH_Conjuntos, with the same scalar properties and navigations to the _NoRef
 * related types. It has no change tracking, notifications or relationship fixup, so assigning a
 * key or navigation changes only that member.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class PH_Conjuntos_NoRef
    {
        private Ciudades_NoRef _ciudades;
        /// <summary>
        /// The constructor does not initialize this field, so PH_Inmuebles stays null until a
        /// collection is assigned.
        /// </summary>
        private System.Collections.Generic.ICollection<PH_Inmuebles_NoRef> _phInmuebles;
        private Clientes_NoRef _clientes;
        public PH_Conjuntos_NoRef()
        {
        }

        public int IdConjunto { get; set; }
        
        public string NomConjunto { get; set; }
        
        public string Direccion { get; set; }
        
        public Nullable<int> IdClienteAdmin { get; set; }
        
        public Nullable<short> NumTorres { get; set; }
        
        public Nullable<int> IdCiudad { get; set; }
        
        public string Nota { get; set; }
        
        /// <summary>
        /// Virtual, so a subclass can override these navigation getters and setters.
        /// </summary>
        public virtual Ciudades_NoRef Ciudades
        {
            get
            {
                return _ciudades;
            }
            set
            {
                _ciudades = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<PH_Inmuebles_NoRef> PH_Inmuebles
        {
            get
            {
                return _phInmuebles;
            }
            set
            {
                _phInmuebles = value;
            }
        }
        
        public virtual Clientes_NoRef Clientes
        {
            get
            {
                return _clientes;
            }
            set
            {
                _clientes = value;
            }
        }
    }
}
