/*
 * Keeps the same three values as GenerarRetenciones_Result but has no DataContract attributes or
 * equality checks. Each setter stores its value unconditionally, and every member starts as null.
 */
using System;

namespace Lansazo.DataAccess {

	
	public class GenerarRetenciones_Result_NoRef {
		
		
		private System.Nullable<int> _idGrupoCuenta;
		
		private string _porcentajes;
		
		private System.Nullable<decimal> _valor;

		
		public System.Nullable<int> IdGrupoCuenta
		{
			
			get
			{
			    return _idGrupoCuenta;
			}
			
			set
			{
			    _idGrupoCuenta = value;
			}
			
		}
		
		
		
		public string Porcentajes
		{
			
			get
			{
			    return _porcentajes;
			}
			
			set
			{
			    _porcentajes = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> Valor
		{
			
			get
			{
			    return _valor;
			}
			
			set
			{
			    _valor = value;
			}
			
		}
	}
}
