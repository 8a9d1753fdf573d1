/*
 * Holds one payment-method line of a closing as plain properties over private fields. Each setter
 * stores its value directly, with no equality check, change notification or change tracking, so
 * callers can fill and read it freely. The class is self-contained and needs no call order.
 */
namespace Lansazo.DataAccess
{
	using System;
	
	
	public class VCierresFormasPago_NoRef
	{
		private int idPago;

		private int idEncabCierre;

		private int idFormaPago;

		/// <summary>
		/// Nullable, so a line can carry no value for this field instead of a forced zero.
		/// </summary>
		private Nullable<int> billetePeso;

		private Nullable<int> billeteCant;

		private decimal valorPago;

		private decimal valorIVA;

		private string nomFormaPago;

		public int IdPago
		{
			get
			{
				return this.idPago;
			}
			set
			{
				this.idPago = value;
			}
		}
		
		public int IdEncabCierre
		{
			get
			{
				return this.idEncabCierre;
			}
			set
			{
				this.idEncabCierre = value;
			}
		}
		
		public int IdFormaPago
		{
			get
			{
				return this.idFormaPago;
			}
			set
			{
				this.idFormaPago = value;
			}
		}
		
		public Nullable<int> BilletePeso
		{
			get
			{
				return this.billetePeso;
			}
			set
			{
				this.billetePeso = value;
			}
		}
		
		public Nullable<int> BilleteCant
		{
			get
			{
				return this.billeteCant;
			}
			set
			{
				this.billeteCant = value;
			}
		}
		
		public decimal ValorPago
		{
			get
			{
				return this.valorPago;
			}
			set
			{
				this.valorPago = value;
			}
		}
		
		public decimal ValorIVA
		{
			get
			{
				return this.valorIVA;
			}
			set
			{
				this.valorIVA = value;
			}
		}
		
		public string NomFormaPago
		{
			get
			{
				return this.nomFormaPago;
			}
			set
			{
				this.nomFormaPago = value;
			}
		}
	}
}
