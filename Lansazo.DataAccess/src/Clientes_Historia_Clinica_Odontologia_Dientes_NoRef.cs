/*
 * Plain counterpart of the tracked Dientes entity, with the same four scalar values and virtual
 * ICollection properties for detail and Periodontograma records. These properties are never
 * created automatically, so they stay null until assigned.
 */
using System.Collections;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
	public  class Clientes_Historia_Clinica_Odontologia_Dientes_NoRef
	{
		#region Primitive Properties
	
		public  int IdDiente
		{
			get;
			set;
		}
	
		public  int CodDiente
		{
			get;
			set;
		}
	
		public  short UbicacionX
		{
			get;
			set;
		}
	
		public  short UbicacionY
		{
			get;
			set;
		}

		#endregion

		#region Navigation Properties
		
		public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef> Clientes_Historia_Clinica_Odontologia_DienteDet
		{
			get;
			set;
		}
		public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef> Clientes_Historia_Clinica_Odontologia_Periodontograma
		{
			get;
			set;
		}

		#endregion
	}
}
