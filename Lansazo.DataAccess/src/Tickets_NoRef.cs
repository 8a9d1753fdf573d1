/*
 * A plain ticket record made only of auto-properties. It holds ids, texts, nullable dates and a
 * nullable decimal, plus navigation members to follow-ups, two grouping records, a state and two
 * client records. Nothing here keeps an id in step with its navigation member; for example,
 * setting IdEstado leaves Tickets_Estados unchanged.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Tickets_NoRef
    {
        public int IdTicket { get; set; }
        
        public int CodTicket { get; set; }
        
        /// <summary>
        /// Nullable, so a ticket can exist without an opening time, and likewise without
        /// FechaCierre.
        /// </summary>
        public Nullable<System.DateTime> FechaApert { get; set; }
        
        public int IdCliente { get; set; }
        
        public string Contacto { get; set; }
        
        public string Pregunta { get; set; }
        
        /// <summary>
        /// Nullable, unlike IdCliente and IdEstado, so a ticket may have no value for either
        /// grouping.
        /// </summary>
        public Nullable<int> IdAgrup1 { get; set; }
        
        public Nullable<int> IdAgrup2 { get; set; }
        
        public string Respuesta { get; set; }
        
        public Nullable<System.DateTime> FechaCierre { get; set; }
        
        public int IdEstado { get; set; }
        
        public Nullable<decimal> ResultadoEnc { get; set; }
        
        public string NotaEnc { get; set; }
        
        public int IdResponsable { get; set; }
        
        public string Codigo1 { get; set; }
        
        public string NotaTicket { get; set; }
        
        public string Telefono { get; set; }
        
        public string IdConexion { get; set; }
        
        public string UsuConexion { get; set; }
        
        public string PassConexion { get; set; }
        
        public bool EsBloqueado { get; set; }
        
        public virtual ICollection<Tickets_Seguim_NoRef> Tickets_Seguim { get; set; }
        
        public virtual Tickets_Agrup1_NoRef Tickets_Agrup1 { get; set; }
        
        public virtual Tickets_Agrup2_NoRef Tickets_Agrup2 { get; set; }
        
        public virtual Tickets_Estados_NoRef Tickets_Estados { get; set; }
        
        public virtual Clientes_NoRef Clientes { get; set; }
        
        /// <summary>
        /// Clientes and Clientes1 share the type Clientes_NoRef and are two separate links to
        /// client records.
        /// </summary>
        public virtual Clientes_NoRef Clientes1 { get; set; }
    }
}
