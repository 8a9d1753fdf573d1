/*
 * Holds one record as settable properties: two integer identifiers, optional start and end dates,
 * day and type, and a related Clientes_NoRef object.
 */
namespace Lansazo.DataAccess
{
	using System;
	
	public class Calendarios_Turnos_NoRef
	{
		public int IdTurno { get; set; }

		public int IdCliente1 { get; set; }
		
		public System.Nullable<System.DateTime> FechaInicial { get; set; }
		public System.Nullable<System.DateTime> FechaFinal { get; set; }
		public System.Nullable<int> Dia { get; set; }
		public System.Nullable<int> IdTipo { get; set; }
		
	
		/// <summary>
		/// Virtual so derived types can override it; nothing here keeps it matched to IdCliente1.
		/// </summary>
		public virtual Clientes_NoRef Clientes { get; set; }
	}
}
