namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// This is a plain counterpart carrying the same data without change tracking, notifications or
    /// serialization attributes. Setters assign directly, even when the value is unchanged.
    /// </summary>
    public class Inventarios_ActivosFijos_Agrupaciones_NoRef
    {
        private int zmu;
        private string zmv;
        private System.Nullable<short> zmw;
        private System.Nullable<short> zmx;
        private System.Collections.Generic.ICollection<Inventarios_ActivosFijos_NoRef> zmy;
    
        public Inventarios_ActivosFijos_Agrupaciones_NoRef()
        {
        }
    
        public int IdAgrupAF
        {
            get
            {
                return zmu;
            }
            set
            {
                zmu = value;
            }
        }
        
        public string NomAgrupAF
        {
            get
            {
                return zmv;
            }
            set
            {
                zmv = value;
            }
        }
        
        public System.Nullable<short> VidaUtilGAAP
        {
            get
            {
                return zmw;
            }
            set
            {
                zmw = value;
            }
        }
        
        public System.Nullable<short> VidaUtilIFRS
        {
            get
            {
                return zmx;
            }
            set
            {
                zmx = value;
            }
        }
        
        /// <summary>
        /// There is no lazy initialization here, so this collection stays null until it is
        /// assigned. It is virtual so that it can be overridden in a derived type.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos
        {
            get
            {
                return zmy;
            }
            set
            {
                zmy = value;
            }
        }
    }
}
