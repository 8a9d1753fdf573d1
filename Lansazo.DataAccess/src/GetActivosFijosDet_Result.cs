/*
 * Carries one detail record of twelve values: five strings, an optional date, an int, two
 * decimals, two bools and an optional bool. It is marked for DataContractSerializer with
 * IsReference = true, so an instance shared across an object graph is written once and later
 * occurrences refer back to it. Each property is a DataMember over its own private field and holds
 * only what is assigned. Setters write the field only when object.Equals reports a different
 * value, and the class is partial, so other members may be declared in another part.
 */
using System;

namespace Lansazo.DataAccess {

	
	[System.Runtime.Serialization.DataContract(IsReference = true)]
	
	public partial class GetActivosFijosDet_Result {
		
		
		private string _inventario;
		
		private string _nomDocumento;
		
		private string _cuenta;
		
		private System.Nullable<DateTime> _fecha;
		
		private string _empresaNombre;
		
		private string _idPrefijo;
		
		/// <summary>
		/// NumDocumento, Debito, Credito, EsNotGAAP and EsNotIFRS are non-nullable. An unset
		/// instance therefore reads 0 or false, which cannot be told apart from a real zero or
		/// false.
		/// </summary>
		private int _numDocumento;
		
		private decimal _debito;
		
		private decimal _credito;
		
		private bool _esNotGAAP;
		
		private bool _esNotIFRS;
		
		private System.Nullable<bool> _esDiferencia;

		[System.Runtime.Serialization.DataMember()]
		public string Inventario {
			
			get {
				return this._inventario;
				}
			
			set {
				if ((object.Equals(value, this._inventario) != true)) {
					this._inventario = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string NomDocumento {
			
			get {
				return this._nomDocumento;
				}
			
			set {
				if ((object.Equals(value, this._nomDocumento) != true)) {
					this._nomDocumento = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string Cuenta {
			
			get {
				return this._cuenta;
				}
			
			set {
				if ((object.Equals(value, this._cuenta) != true)) {
					this._cuenta = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<DateTime> Fecha {
			
			get {
				return this._fecha;
				}
			
			set {
				// object.Equals on DateTime? compares ticks and ignores Kind. A Local value and a
				// Utc value with the same ticks therefore count as equal, and the Kind already
				// stored is kept.
				if ((object.Equals(value, this._fecha) != true)) {
					this._fecha = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string EmpresaNombre {
			
			get {
				return this._empresaNombre;
				}
			
			set {
				if ((object.Equals(value, this._empresaNombre) != true)) {
					this._empresaNombre = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public string IdPrefijo {
			
			get {
				return this._idPrefijo;
				}
			
			set {
				if ((object.Equals(value, this._idPrefijo) != true)) {
					this._idPrefijo = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public int NumDocumento {
			
			get {
				return this._numDocumento;
				}
			
			set {
				if ((object.Equals(value, this._numDocumento) != true)) {
					this._numDocumento = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public decimal Debito {
			
			get {
				return this._debito;
				}
			
			set {
				if ((object.Equals(value, this._debito) != true)) {
					this._debito = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public decimal Credito {
			
			get {
				return this._credito;
				}
			
			set {
				if ((object.Equals(value, this._credito) != true)) {
					this._credito = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public bool EsNotGAAP {
			
			get {
				return this._esNotGAAP;
				}
			
			set {
				if ((object.Equals(value, this._esNotGAAP) != true)) {
					this._esNotGAAP = value;
				}
			
				}
		}

		[System.Runtime.Serialization.DataMember()]
		public bool EsNotIFRS {
			
			get {
				return this._esNotIFRS;
				}
			
			set {
				if ((object.Equals(value, this._esNotIFRS) != true)) {
					this._esNotIFRS = value;
				}
			
				}
		}

		/// <summary>
		/// No Name is given, so the serialized element keeps the lowercase esDiferencia spelling of
		/// the property.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<bool> esDiferencia {
			
			get {
				return this._esDiferencia;
				}
			
			set {
				if ((object.Equals(value, this._esDiferencia) != true)) {
					this._esDiferencia = value;
				}
			
				}
		}
	}
}
