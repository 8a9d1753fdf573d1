/*
 * Holds one record of thirteen values, twelve strings and one int. It is marked for
 * DataContractSerializer with IsReference = true, so a shared instance in a graph is serialized
 * once and then referenced. Every property is a DataMember over a private field with no
 * validation, trimming or format checks, so values are stored exactly as assigned. Setters write
 * the field only when object.Equals reports a different value.
 */
using System;
namespace Lansazo.DataAccess {

	
	[System.Runtime.Serialization.DataContract(IsReference = true)]
	
	public class GetAportantePagoSeguridad_Result {
		
		
		private string _nombre;
		
		private string _nomTipoIdent;
		
		private string _identificacion;
		
		private string _dvCliente;
		
		private string _tipoPlanita;
		
		private string _formaPresentacio;
		
		/// <summary>
		/// ClaseAport is the only value-type member. Unset, it reads 0, and the serializer still
		/// writes that 0 because EmitDefaultValue is left at true.
		/// </summary>
		private int _claseAport;
		
		private string _codSucursal;
		
		private string _nomSucursal;
		
		private string _nomCiudad;
		
		private string _codARP;
		
		private string _pagoPension;
		
		private string _pagoSalud;

		[System.Runtime.Serialization.DataMember()]
		public string Nombre {
			
			get {
				return this._nombre;
				}
			
			set {
				// object.Equals on strings is ordinal and case-sensitive. Replacing "abc" with
				// "ABC" stores the new text, while an identical string leaves the field untouched.
				if ((object.Equals(value, this._nombre) != true)) {
					this._nombre = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string NomTipoIdent {
			
			get {
				return this._nomTipoIdent;
				}
			
			set {
				if ((object.Equals(value, this._nomTipoIdent) != true)) {
					this._nomTipoIdent = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string Identificacion {
			
			get {
				return this._identificacion;
				}
			
			set {
				if ((object.Equals(value, this._identificacion) != true)) {
					this._identificacion = value;
				}
			
				}
		}

		/// <summary>
		/// DVCliente is a string, so any leading zeros or letters in it are kept exactly as
		/// assigned.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string DVCliente {
			
			get {
				return this._dvCliente;
				}
			
			set {
				if ((object.Equals(value, this._dvCliente) != true)) {
					this._dvCliente = value;
				}
			
				}
		}

		/// <summary>
		/// TipoPlanita and FormaPresentacio are also the serialized element names as spelled, so
		/// renaming either changes the wire format.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string TipoPlanita {
			
			get {
				return this._tipoPlanita;
				}
			
			set {
				if ((object.Equals(value, this._tipoPlanita) != true)) {
					this._tipoPlanita = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string FormaPresentacio {
			
			get {
				return this._formaPresentacio;
				}
			
			set {
				if ((object.Equals(value, this._formaPresentacio) != true)) {
					this._formaPresentacio = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public int ClaseAport {
			
			get {
				return this._claseAport;
				}
			
			set {
				if ((object.Equals(value, this._claseAport) != true)) {
					this._claseAport = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string CodSucursal {
			
			get {
				return this._codSucursal;
				}
			
			set {
				if ((object.Equals(value, this._codSucursal) != true)) {
					this._codSucursal = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string NomSucursal {
			
			get {
				return this._nomSucursal;
				}
			
			set {
				if ((object.Equals(value, this._nomSucursal) != true)) {
					this._nomSucursal = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string NomCiudad {
			
			get {
				return this._nomCiudad;
				}
			
			set {
				if ((object.Equals(value, this._nomCiudad) != true)) {
					this._nomCiudad = value;
				}
			
				}
		}

		/// <summary>
		/// With no Order set, DataContractSerializer writes these members alphabetically, so CodARP
		/// comes before CodSucursal even though it is declared later.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string CodARP {
			
			get {
				return this._codARP;
				}
			
			set {
				if ((object.Equals(value, this._codARP) != true)) {
					this._codARP = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string PagoPension {
			
			get {
				return this._pagoPension;
				}
			
			set {
				if ((object.Equals(value, this._pagoPension) != true)) {
					this._pagoPension = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string PagoSalud {
			
			get {
				return this._pagoSalud;
				}
			
			set {
				if ((object.Equals(value, this._pagoSalud) != true)) {
					this._pagoSalud = value;
				}
			
				}
		}
	}
}
