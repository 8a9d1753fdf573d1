/*
 * Plain data carrier with the same property names and types as the tracked document entity, but
 * without data contract attributes, change tracking or change notification, so assigning any
 * property just stores the value.
 */
namespace Lansazo.DataAccess
{
    public class VDocElectronicos_NoRef
    {
        #region Primitive Properties

        public int IdDoc { get; set; }
        
        public System.DateTime FechaRecep { get; set; }
        
        public System.DateTime Fecha { get; set; }
        
        public string Prefijo { get; set; }
        
        public string NroDoc { get; set; }
        
        public string TipoDoc { get; set; }
        
        public string NitEmisor { get; set; }
        
        public string Emisor { get; set; }
        
        public string Resultado { get; set; }
        
        public string EstRadian { get; set; }
        
        public decimal Total { get; set; }
            
        public System.DateTime CreatedDate { get; set; }
        
        public string NitReceptor { get; set; }
        
        public string Receptor { get; set; }
        
        public string CUFE { get; set; }
        
        public int TipoDocSincro { get; set; }

        /// <summary>
        /// IdEncab and NumDocumento stay nullable as in the tracked entity, while IdDoc and
        /// TipoDocSincro default to 0 when never set.
        /// </summary>
        public int? IdEncab { get; set; }

        public string IdPrefijo { get; set; }

        public int? NumDocumento { get; set; }

        public string CodDocumento { get; set; }

        #endregion
    }
}
