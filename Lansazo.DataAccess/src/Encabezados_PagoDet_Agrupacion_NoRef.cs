/*
 * Plain counterpart of the tracked grouping entity, holding the same id, name, flag and child
 * collection. It has no change notification, no change tracker and no serialization attributes,
 * and every setter stores its value unconditionally.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public partial class Encabezados_PagoDet_Agrupacion_NoRef
    {
        private int idAgrup;
        
        private string nomAgrup;
        
        private bool esEspecial;
        
        private ICollection<Encabezados_PagoDet_FormasPago_NoRef> encabezadosPagoDetFormasPago;
        
        public Encabezados_PagoDet_Agrupacion_NoRef()
        {
        }
        
        public int IdAgrup
        {
            get
            {
                return this.idAgrup;
            }
            set
            {
                this.idAgrup = value;
            }
        }
        
        public string NomAgrup
        {
            get
            {
                return this.nomAgrup;
            }
            set
            {
                this.nomAgrup = value;
            }
        }
        
        public bool EsEspecial
        {
            get
            {
                return this.esEspecial;
            }
            set
            {
                this.esEspecial = value;
            }
        }
        
        /// <summary>
        /// The collection is never created here, so it stays null until something assigns it.
        /// Callers must assign a collection before they add to it.
        /// </summary>
        public virtual ICollection<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagoDet_FormasPago
        {
            get
            {
                return this.encabezadosPagoDetFormasPago;
            }
            set
            {
                this.encabezadosPagoDetFormasPago = value;
            }
        }
    }
}
