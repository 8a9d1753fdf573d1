/*
 * Repeats the fields and properties of GetActivosFijosDet_Result with no serialization attributes.
 * Each setter stores its value unconditionally, and the class is partial, so members may also be
 * declared elsewhere.
 */
using System;

namespace Lansazo.DataAccess {

	
	public partial class GetActivosFijosDet_Result_NoRef {
		
		
		private string _inventario;
		
		private string _nomDocumento;
		
		private string _cuenta;
		
		private System.Nullable<DateTime> _fecha;
		
		private string _empresaNombre;
		
		private string _idPrefijo;
		
		/// <summary>
		/// NumDocumento, Debito, Credito, EsNotGAAP and EsNotIFRS start at 0 or false, while Fecha
		/// and esDiferencia are nullable and start as null.
		/// </summary>
		private int _numDocumento;
		
		private decimal _debito;
		
		private decimal _credito;
		
		private bool _esNotGAAP;
		
		private bool _esNotIFRS;
		
		private System.Nullable<bool> _esDiferencia;

		
		public string Inventario
		{
			
			get
			{
			    return _inventario;
			}
			
			set
			{
			    _inventario = value;
			}
			
		}
		
		
		
		public string NomDocumento
		{
			
			get
			{
			    return _nomDocumento;
			}
			
			set
			{
			    _nomDocumento = value;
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
		
		
		
		public System.Nullable<DateTime> Fecha
		{
			
			get
			{
			    return _fecha;
			}
			
			// Assignment here always replaces the stored Kind as well, whereas
			// GetActivosFijosDet_Result keeps its old value when the ticks match.
			set
			{
			    _fecha = value;
			}
			
		}
		
		
		
		public string EmpresaNombre
		{
			
			get
			{
			    return _empresaNombre;
			}
			
			set
			{
			    _empresaNombre = value;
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
		
		
		
		public bool EsNotGAAP
		{
			
			get
			{
			    return _esNotGAAP;
			}
			
			set
			{
			    _esNotGAAP = value;
			}
			
		}
		
		
		
		public bool EsNotIFRS
		{
			
			get
			{
			    return _esNotIFRS;
			}
			
			set
			{
			    _esNotIFRS = value;
			}
			
		}
		
		
		
		/// <summary>
		/// Keeps the lowercase name used in GetActivosFijosDet_Result, so the two types still match
		/// name for name.
		/// </summary>
		public System.Nullable<bool> esDiferencia
		{
			
			get
			{
			    return _esDiferencia;
			}
			
			set
			{
			    _esDiferencia = value;
			}
			
		}
	}
}
