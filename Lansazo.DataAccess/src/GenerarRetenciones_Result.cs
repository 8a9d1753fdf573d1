/*
 * Holds three optional values for DataContractSerializer. IsReference = true makes the serializer
 * write a shared instance once and point later occurrences back to it.
 */
using System;

namespace Lansazo.DataAccess {

	
	[System.Runtime.Serialization.DataContract(IsReference = true)]
	
	public class GenerarRetenciones_Result {
		
		
		private System.Nullable<int> _idGrupoCuenta;
		
		private string _porcentajes;
		
		private System.Nullable<decimal> _valor;

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<int> IdGrupoCuenta {
			
			get {
				return this._idGrupoCuenta;
				}
			
			set {
				// object.Equals compares boxed values, so null equals null and 5 equals 5. The
				// field is written only when the new value differs, and the setter does nothing
				// else.
				if ((object.Equals(value, this._idGrupoCuenta) != true)) {
					this._idGrupoCuenta = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string Porcentajes {
			
			get {
				return this._porcentajes;
				}
			
			set {
				if ((object.Equals(value, this._porcentajes) != true)) {
					this._porcentajes = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<decimal> Valor {
			
			get {
				return this._valor;
				}
			
			set {
				if ((object.Equals(value, this._valor) != true)) {
					this._valor = value;
				}
			
				}
		}
	}
}
