/*
 * Plain data holder with the same columns as Clientes_Prospectos_Seguim but auto-properties only:
 * no notification, tracking or fixup, so setting Clientes_Prospectos or Clientes leaves
 * IdProspecto and IdCliente1 unchanged.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class Clientes_Prospectos_Seguim_NoRef
    {
        #pragma warning disable 1591
    
        public int IdSeguimiento { get; set; }
        public int IdProspecto { get; set; }
        public string Nota { get; set; }
        public Nullable<System.DateTime> FechaContactar { get; set; }
        public Nullable<System.TimeSpan> HoraContactar { get; set; }
        public Nullable<int> IdCliente1 { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
    
        public virtual Clientes_Prospectos_NoRef Clientes_Prospectos { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
    
        #pragma warning restore 1591
    }
}
