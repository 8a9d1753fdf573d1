/*
 * Mirrors GetActivosFijosAgrup_Result with the same twelve fields and properties but no
 * DataContract or DataMember attributes, so the reference preservation set on that type does not
 * apply here. Setters assign unconditionally, every member defaults to null, and the class is
 * partial, so further members may be declared elsewhere.
 */
using System;

namespace Lansazo.DataAccess {

	
	public partial class GetActivosFijosAgrup_Result_NoRef {
		
		
		private string _codInventario;
		
		private string _nomInventario;
		
		private System.Nullable<int> _idInventario;
		
		private System.Nullable<decimal> _valorCompraGAAP;
		
		private System.Nullable<decimal> _valorCompraIFRS;
		
		private System.Nullable<decimal> _saldoGAAP;
		
		private System.Nullable<decimal> _saldoIFRS;
		
		private System.Nullable<decimal> _diferencia;
		
		/// <summary>
		/// Spelled SalgoGAAPTeo exactly as in GetActivosFijosAgrup_Result, so the two types still
		/// match member for member by name.
		/// </summary>
		private System.Nullable<decimal> _salgoGAAPTeo;
		
		private System.Nullable<decimal> _saldoIFRSTeo;
		
		private System.Nullable<decimal> _diferenciaGAAP;
		
		private System.Nullable<decimal> _diferenciaIFRS;

		
		public string CodInventario
		{
			
			get
			{
			    return _codInventario;
			}
			
			set
			{
			    _codInventario = value;
			}
			
		}
		
		
		
		public string NomInventario
		{
			
			get
			{
			    return _nomInventario;
			}
			
			set
			{
			    _nomInventario = value;
			}
			
		}
		
		
		
		public System.Nullable<int> IdInventario
		{
			
			get
			{
			    return _idInventario;
			}
			
			set
			{
			    _idInventario = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> ValorCompraGAAP
		{
			
			get
			{
			    return _valorCompraGAAP;
			}
			
			// Unlike the DataContract type, assigning 10.00m over 10.0m here replaces the field,
			// so the stored scale always follows the last assignment.
			set
			{
			    _valorCompraGAAP = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> ValorCompraIFRS
		{
			
			get
			{
			    return _valorCompraIFRS;
			}
			
			set
			{
			    _valorCompraIFRS = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> SaldoGAAP
		{
			
			get
			{
			    return _saldoGAAP;
			}
			
			set
			{
			    _saldoGAAP = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> SaldoIFRS
		{
			
			get
			{
			    return _saldoIFRS;
			}
			
			set
			{
			    _saldoIFRS = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> Diferencia
		{
			
			get
			{
			    return _diferencia;
			}
			
			set
			{
			    _diferencia = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> SalgoGAAPTeo
		{
			
			get
			{
			    return _salgoGAAPTeo;
			}
			
			set
			{
			    _salgoGAAPTeo = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> SaldoIFRSTeo
		{
			
			get
			{
			    return _saldoIFRSTeo;
			}
			
			set
			{
			    _saldoIFRSTeo = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> DiferenciaGAAP
		{
			
			get
			{
			    return _diferenciaGAAP;
			}
			
			set
			{
			    _diferenciaGAAP = value;
			}
			
		}
		
		
		
		public System.Nullable<decimal> DiferenciaIFRS
		{
			
			get
			{
			    return _diferenciaIFRS;
			}
			
			set
			{
			    _diferenciaIFRS = value;
			}
			
		}
	}
}
