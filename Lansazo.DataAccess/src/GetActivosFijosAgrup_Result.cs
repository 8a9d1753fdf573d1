/*
 * Carries one grouped record of twelve values: two strings, a nullable int and nine nullable
 * decimals. It is marked for DataContractSerializer with IsReference = true, so an instance
 * referenced from several places in a graph is serialized once and then referred to by id. Every
 * property is a DataMember over its own private field, and no member computes another; Diferencia,
 * DiferenciaGAAP and DiferenciaIFRS hold whatever the caller assigns. Setters skip the write when
 * the new value equals the stored one, and the class is partial, so more members may be declared
 * in another part.
 */
using System;

namespace Lansazo.DataAccess {

	
	[System.Runtime.Serialization.DataContract(IsReference = true)]
	
	public partial class GetActivosFijosAgrup_Result {
		
		
		private string _codInventario;
		
		private string _nomInventario;
		
		private System.Nullable<int> _idInventario;
		
		private System.Nullable<decimal> _valorCompraGAAP;
		
		private System.Nullable<decimal> _valorCompraIFRS;
		
		private System.Nullable<decimal> _saldoGAAP;
		
		private System.Nullable<decimal> _saldoIFRS;
		
		private System.Nullable<decimal> _diferencia;
		
		private System.Nullable<decimal> _salgoGAAPTeo;
		
		private System.Nullable<decimal> _saldoIFRSTeo;
		
		private System.Nullable<decimal> _diferenciaGAAP;
		
		private System.Nullable<decimal> _diferenciaIFRS;

		/// <summary>
		/// DataMember has no Name or Order, so each element is named after its property and the
		/// members are written in alphabetical order rather than in the order declared here.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string CodInventario {
			
			get {
				return this._codInventario;
				}
			
			set {
				if ((object.Equals(value, this._codInventario) != true)) {
					this._codInventario = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string NomInventario {
			
			get {
				return this._nomInventario;
				}
			
			set {
				if ((object.Equals(value, this._nomInventario) != true)) {
					this._nomInventario = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<int> IdInventario {
			
			get {
				return this._idInventario;
				}
			
			set {
				if ((object.Equals(value, this._idInventario) != true)) {
					this._idInventario = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> ValorCompraGAAP {
			
			get {
				return this._valorCompraGAAP;
				}
			
			set {
				// Decimal equality ignores scale. With 10.0m stored, assigning 10.00m counts as
				// equal, so the field keeps 10.0m and its text form stays "10.0".
				if ((object.Equals(value, this._valorCompraGAAP) != true)) {
					this._valorCompraGAAP = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> ValorCompraIFRS {
			
			get {
				return this._valorCompraIFRS;
				}
			
			set {
				if ((object.Equals(value, this._valorCompraIFRS) != true)) {
					this._valorCompraIFRS = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> SaldoGAAP {
			
			get {
				return this._saldoGAAP;
				}
			
			set {
				if ((object.Equals(value, this._saldoGAAP) != true)) {
					this._saldoGAAP = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> SaldoIFRS {
			
			get {
				return this._saldoIFRS;
				}
			
			set {
				if ((object.Equals(value, this._saldoIFRS) != true)) {
					this._saldoIFRS = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> Diferencia {
			
			get {
				return this._diferencia;
				}
			
			set {
				if ((object.Equals(value, this._diferencia) != true)) {
					this._diferencia = value;
				}
			
				}
		}

		/// <summary>
		/// SalgoGAAPTeo is also the serialized element name as spelled. Renaming the property
		/// changes the element name, so a peer that uses the old name will no longer match it.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> SalgoGAAPTeo {
			
			get {
				return this._salgoGAAPTeo;
				}
			
			set {
				if ((object.Equals(value, this._salgoGAAPTeo) != true)) {
					this._salgoGAAPTeo = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> SaldoIFRSTeo {
			
			get {
				return this._saldoIFRSTeo;
				}
			
			set {
				if ((object.Equals(value, this._saldoIFRSTeo) != true)) {
					this._saldoIFRSTeo = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> DiferenciaGAAP {
			
			get {
				return this._diferenciaGAAP;
				}
			
			set {
				if ((object.Equals(value, this._diferenciaGAAP) != true)) {
					this._diferenciaGAAP = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> DiferenciaIFRS {
			
			get {
				return this._diferenciaIFRS;
				}
			
			set {
				if ((object.Equals(value, this._diferenciaIFRS) != true)) {
					this._diferenciaIFRS = value;
				}
			
				}
		}
	}
}
