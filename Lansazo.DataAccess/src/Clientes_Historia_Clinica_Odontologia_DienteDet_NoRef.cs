/*
 * Plain data holder for one detail record linking a Dientes record and a Historia_Clinica record
 * by id, with a Zona string and an EsOleary flag, and with no change tracking or notification.
 */
namespace Lansazo.DataAccess
{
	public  class Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef
	{
		#region Primitive Properties
	
		public  int IdDienteDet
		{
			get;
			set;
		}
	
		public  int IdHistoriaClinica
		{
			get;
			set;
		}
	
		public  int IdDiente
		{
			get;
			set;
		}
	
		public  string Zona
		{
			get;
			set;
		}
	
		public  bool EsOleary
		{
			get;
			set;
		}

		#endregion

		#region Navigation Properties
		
		public virtual Clientes_Historia_Clinica_Odontologia_Dientes_NoRef Clientes_Historia_Clinica_Odontologia_Dientes
		{
			get;
			set;
		}
		public virtual Clientes_Historia_Clinica_NoRef Clientes_Historia_Clinica
		{
			get;
			set;
		}

		#endregion
	}
}
