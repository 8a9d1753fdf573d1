/*
 * Plain copy of Nomina_TiposContratos with the same three values and contract collection, carrying
 * no tracking, events or serialization attributes.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
	public partial class Nomina_TiposContratos_NoRef
	{

		#region Primitive Properties
	
		int _idTipo;
		
		
		public Int32 IdTipo
		{
		  get {	return _idTipo;  }
		  set { _idTipo = value; }
		}
		
		string _nomTipo;
		
		
		public String NomTipo
		{
		  get {	return _nomTipo;  }
		  set { _nomTipo = value; }
		}
		
		bool _esSistema;
		
		
		public Boolean EsSistema
		{
		  get {	return _esSistema;  }
		  set { _esSistema = value; }
		}
	
		#endregion
	

		#region Navigation Properties
		
		ICollection<Nomina_Contratos_NoRef> _nomina_Contratos;
		
		
		/// <summary>
		/// Not created on demand, so it is null until assigned.
		/// </summary>
		public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos
		{
		  get { return _nomina_Contratos; }
		  set { _nomina_Contratos = value; }
		}
	
		#endregion
	}
}
