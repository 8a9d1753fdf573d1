/*
 * Carries the same grouping fields as Inventarios_ActivosFijos_Agrupaciones as a plain class: each
 * property stores and returns its field, with no change notification, change tracking or
 * serialization attributes.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class Inventarios_ActivosFijos_Agrupaciones_NoRef
    {
        private int idAgrupAF;
        private string nomAgrupAF;
        private System.Nullable<short> vidaUtilGAAP;
        private System.Nullable<short> vidaUtilIFRS;
        /// <summary>
        /// Never created by this class, so Inventarios_ActivosFijos returns null until a collection
        /// is assigned; no back references are set on its items.
        /// </summary>
        private System.Collections.Generic.ICollection<Inventarios_ActivosFijos_NoRef> inventariosActivosFijos;
    
        public Inventarios_ActivosFijos_Agrupaciones_NoRef()
        {
        }
    
        public int IdAgrupAF
        {
            get
            {
                return idAgrupAF;
            }
            set
            {
                // Setters assign without comparing, so nothing reacts to a change or a repeated
                // value.
                idAgrupAF = value;
            }
        }
        
        public string NomAgrupAF
        {
            get
            {
                return nomAgrupAF;
            }
            set
            {
                nomAgrupAF = value;
            }
        }
        
        public System.Nullable<short> VidaUtilGAAP
        {
            get
            {
                return vidaUtilGAAP;
            }
            set
            {
                vidaUtilGAAP = value;
            }
        }
        
        public System.Nullable<short> VidaUtilIFRS
        {
            get
            {
                return vidaUtilIFRS;
            }
            set
            {
                vidaUtilIFRS = value;
            }
        }
        
        /// <summary>
        /// Virtual, so a derived class may override how the collection is read and stored.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos
        {
            get
            {
                return inventariosActivosFijos;
            }
            set
            {
                inventariosActivosFijos = value;
            }
        }
    }
}
