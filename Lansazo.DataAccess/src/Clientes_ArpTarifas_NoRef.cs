/*
 * Holds one tariff's id, name, decimal value and code, plus the employee records linked to it.
 */
namespace Lansazo.DataAccess
{
	using System.Collections.Generic;
	
	public class Clientes_ArpTarifas_NoRef
	{
	
		public int IdTarifa { get; set; }
		public string NomTarifa { get; set; }
		public decimal ValorTarifa { get; set; }
		public int CodTarifa { get; set; }
	
		/// <summary>
		/// Has no initializer, so it stays null until assigned.
		/// </summary>
		public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados { get; set; }
	}
}
