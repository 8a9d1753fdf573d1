/*
 * Stores one record as nine independent properties, each reading and writing its own private field
 * with no checks, conversion or link between fields. The class carries no serialization
 * attributes, so whatever code uses it decides how it is mapped or sent.
 */
using System;
namespace Lansazo.DataAccess {

	public class GenerarImptosDet_Result_NoRef {
		
		
		private string _funcion;
		
		private string _codDocumento;
		
		private string _idPrefijo;
		
		/// <summary>
		/// Non-nullable, so an instance never assigned reads 0, and a real zero cannot be told
		/// apart from a missing value.
		/// </summary>
		private int _numDocumento;
		
		private string _nomTercero;
		
		private string _cuenta;
		
		private decimal _debito;
		
		private decimal _credito;
		
		/// <summary>
		/// Base is the only nullable value-type member and stays null until assigned.
		/// </summary>
		private System.Nullable <decimal> _base;

		
		public string Funcion
		{
			
			get
			{
			    return _funcion;
			}
			
			set
			{
			    _funcion = value;
			}
			
		}
		
		
		
		public string CodDocumento
		{
			
			get
			{
			    return _codDocumento;
			}
			
			set
			{
			    _codDocumento = value;
			}
			
		}
		
		
		
		public string IdPrefijo
		{
			
			get
			{
			    return _idPrefijo;
			}
			
			set
			{
			    _idPrefijo = value;
			}
			
		}
		
		
		
		public int NumDocumento
		{
			
			get
			{
			    return _numDocumento;
			}
			
			set
			{
			    _numDocumento = value;
			}
			
		}
		
		
		
		public string NomTercero
		{
			
			get
			{
			    return _nomTercero;
			}
			
			set
			{
			    _nomTercero = value;
			}
			
		}
		
		
		
		public string Cuenta
		{
			
			get
			{
			    return _cuenta;
			}
			
			set
			{
			    _cuenta = value;
			}
			
		}
		
		
		
		public decimal Debito
		{
			
			get
			{
			    return _debito;
			}
			
			set
			{
			    _debito = value;
			}
			
		}
		
		
		
		public decimal Credito
		{
			
			get
			{
			    return _credito;
			}
			
			set
			{
			    _credito = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> Base
		{
			
			get
			{
			    return _base;
			}
			
			set
			{
			    _base = value;
			}
			
		}
	}
}
