/*
 * Carries the same four values and item collection as Nomina_TiposAportes, with no change
 * tracking, notifications or serialization attributes; setters store whatever they get.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
	public class Nomina_TiposAportes_NoRef
	{

		#region Primitive Properties
	
		int _idTipoAporte;
		
		
		public Int32 IdTipoAporte
		{
		  get {	return _idTipoAporte;  }
		  set { _idTipoAporte = value; }
		}
		
		string _nomTipoAporte;
		
		
		public String NomTipoAporte
		{
		  get {	return _nomTipoAporte;  }
		  set { _nomTipoAporte = value; }
		}
		
		bool _esActivo;
		
		
		public Boolean EsActivo
		{
		  get {	return _esActivo;  }
		  set { _esActivo = value; }
		}
		
		bool _esUsuario;
		
		
		public Boolean EsUsuario
		{
		  get {	return _esUsuario;  }
		  set { _esUsuario = value; }
		}
	
		#endregion
	

		#region Navigation Properties
		
		ICollection<Nomina_Items_NoRef> _nomina_Items;
		
		
		/// <summary>
		/// Not created on read, so it stays null until assigned, and adding to it sets no back
		/// reference.
		/// </summary>
		public virtual ICollection<Nomina_Items_NoRef> Nomina_Items
		{
		  get { return _nomina_Items; }
		  set { _nomina_Items = value; }
		}
	
		#endregion
	}
}
