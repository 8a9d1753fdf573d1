/*
 * Carries one company row: an integer IdEmpresa plus twenty numbered pairs of Especial_NN and
 * EspecialTitulo_NN strings, each exposed as a property over a private backing field. The class is
 * marked for DataContractSerializer with reference tracking, and every property is a data member,
 * so all forty-one values are serialized under their property names. Each setter compares the
 * incoming value with the stored one and returns early on a match, otherwise it stores it; getters
 * return the field as is. No property reads or changes another, so they can be set in any order.
 */
using System.Runtime.Serialization;


namespace Lansazo.DataAccess
{
	#region GetEmpresaEspeciales_Result

	/// <summary>
	/// IsReference = true makes DataContractSerializer give each instance an id and write later
	/// occurrences of the same object in one graph as a reference to that id. An instance shared by
	/// two parents is therefore written once and deserialized as one shared object, and the XML
	/// carries serialization id and ref attributes.
	/// </summary>
	[DataContract(IsReference = true)]
	public class GetEmpresaEspeciales_Result
	{
		#region Properties

		/// <summary>
		/// No Name or Order is given, so the element is named IdEmpresa and members are emitted in
		/// ordinal name order: every EspecialTitulo_NN comes first because 'T' sorts before '_',
		/// then every Especial_NN, then IdEmpresa last. Renaming any property changes both its
		/// element name and its position.
		/// </summary>
		[DataMember]
		public int IdEmpresa
		{
			get
			{
				return _IdEmpresa;
			}
			set
			{
				// An unchanged IdEmpresa returns here, so the field is written only when the
				// number differs.
				if (value == this._IdEmpresa)
					return;

				_IdEmpresa = value;
			}
		}
		/// <summary>
		/// DataContractSerializer does not run constructors or field initializers when
		/// deserializing, so a member missing from the payload stays at its type default; for this
		/// int that is 0, the same as the initializer.
		/// </summary>
		private int _IdEmpresa = 0;


		[DataMember]
		public string Especial_01
		{
			get
			{
				return _Especial_01;
			}
			set
			{
				// For strings, == compares characters ordinally, not references, so a new string
				// holding the same text as the stored one returns early and the stored instance is
				// kept. Null against null also returns, while null against any non-null string
				// differs, so clearing the value to null is stored.
				if (value == this._Especial_01)
					return;

				_Especial_01 = value;
			}
		}
		/// <summary>
		/// The null initializer equals the type default, so an object built with new and one
		/// deserialized without Especial_01 both read null here.
		/// </summary>
		private string _Especial_01 = null;


		/// <summary>
		/// EspecialTitulo_01 sits beside Especial_01 in source, but in serialized order it is the
		/// very first element, ahead of the whole Especial block.
		/// </summary>
		[DataMember]
		public string EspecialTitulo_01
		{
			get
			{
				return _EspecialTitulo_01;
			}
			set
			{
				if (value == this._EspecialTitulo_01)
					return;

				_EspecialTitulo_01 = value;
			}
		}
		private string _EspecialTitulo_01 = null;


		[DataMember]
		public string Especial_02
		{
			get
			{
				return _Especial_02;
			}
			set
			{
				if (value == this._Especial_02)
					return;

				_Especial_02 = value;
			}
		}
		private string _Especial_02 = null;


		[DataMember]
		public string EspecialTitulo_02
		{
			get
			{
				return _EspecialTitulo_02;
			}
			set
			{
				if (value == this._EspecialTitulo_02)
					return;

				_EspecialTitulo_02 = value;
			}
		}
		private string _EspecialTitulo_02 = null;


		[DataMember]
		public string Especial_03
		{
			get
			{
				return _Especial_03;
			}
			set
			{
				if (value == this._Especial_03)
					return;

				_Especial_03 = value;
			}
		}
		private string _Especial_03 = null;


		[DataMember]
		public string EspecialTitulo_03
		{
			get
			{
				return _EspecialTitulo_03;
			}
			set
			{
				if (value == this._EspecialTitulo_03)
					return;

				_EspecialTitulo_03 = value;
			}
		}
		private string _EspecialTitulo_03 = null;


		[DataMember]
		public string Especial_04
		{
			get
			{
				return _Especial_04;
			}
			set
			{
				if (value == this._Especial_04)
					return;

				_Especial_04 = value;
			}
		}
		private string _Especial_04 = null;


		[DataMember]
		public string EspecialTitulo_04
		{
			get
			{
				return _EspecialTitulo_04;
			}
			set
			{
				if (value == this._EspecialTitulo_04)
					return;

				_EspecialTitulo_04 = value;
			}
		}
		private string _EspecialTitulo_04 = null;


		[DataMember]
		public string Especial_05
		{
			get
			{
				return _Especial_05;
			}
			set
			{
				if (value == this._Especial_05)
					return;

				_Especial_05 = value;
			}
		}
		private string _Especial_05 = null;


		[DataMember]
		public string EspecialTitulo_05
		{
			get
			{
				return _EspecialTitulo_05;
			}
			set
			{
				if (value == this._EspecialTitulo_05)
					return;

				_EspecialTitulo_05 = value;
			}
		}
		private string _EspecialTitulo_05 = null;


		[DataMember]
		public string Especial_06
		{
			get
			{
				return _Especial_06;
			}
			set
			{
				if (value == this._Especial_06)
					return;

				_Especial_06 = value;
			}
		}
		private string _Especial_06 = null;


		[DataMember]
		public string EspecialTitulo_06
		{
			get
			{
				return _EspecialTitulo_06;
			}
			set
			{
				if (value == this._EspecialTitulo_06)
					return;

				_EspecialTitulo_06 = value;
			}
		}
		private string _EspecialTitulo_06 = null;


		[DataMember]
		public string Especial_07
		{
			get
			{
				return _Especial_07;
			}
			set
			{
				if (value == this._Especial_07)
					return;

				_Especial_07 = value;
			}
		}
		private string _Especial_07 = null;


		[DataMember]
		public string EspecialTitulo_07
		{
			get
			{
				return _EspecialTitulo_07;
			}
			set
			{
				if (value == this._EspecialTitulo_07)
					return;

				_EspecialTitulo_07 = value;
			}
		}
		private string _EspecialTitulo_07 = null;


		[DataMember]
		public string Especial_08
		{
			get
			{
				return _Especial_08;
			}
			set
			{
				if (value == this._Especial_08)
					return;

				_Especial_08 = value;
			}
		}
		private string _Especial_08 = null;


		[DataMember]
		public string EspecialTitulo_08
		{
			get
			{
				return _EspecialTitulo_08;
			}
			set
			{
				if (value == this._EspecialTitulo_08)
					return;

				_EspecialTitulo_08 = value;
			}
		}
		private string _EspecialTitulo_08 = null;


		[DataMember]
		public string Especial_09
		{
			get
			{
				return _Especial_09;
			}
			set
			{
				if (value == this._Especial_09)
					return;

				_Especial_09 = value;
			}
		}
		private string _Especial_09 = null;


		[DataMember]
		public string EspecialTitulo_09
		{
			get
			{
				return _EspecialTitulo_09;
			}
			set
			{
				if (value == this._EspecialTitulo_09)
					return;

				_EspecialTitulo_09 = value;
			}
		}
		private string _EspecialTitulo_09 = null;


		/// <summary>
		/// The two-digit suffix keeps ordinal order equal to numeric order: Especial_09 precedes
		/// Especial_10, whereas unpadded names would put Especial_10 before Especial_9 because '1'
		/// sorts before '9'.
		/// </summary>
		[DataMember]
		public string Especial_10
		{
			get
			{
				return _Especial_10;
			}
			set
			{
				if (value == this._Especial_10)
					return;

				_Especial_10 = value;
			}
		}
		private string _Especial_10 = null;


		[DataMember]
		public string EspecialTitulo_10
		{
			get
			{
				return _EspecialTitulo_10;
			}
			set
			{
				if (value == this._EspecialTitulo_10)
					return;

				_EspecialTitulo_10 = value;
			}
		}
		private string _EspecialTitulo_10 = null;


		/// <summary>
		/// Each value and its title are independent members; nothing here checks that
		/// EspecialTitulo_11 is set when Especial_11 is, so either one may be null on its own.
		/// </summary>
		[DataMember]
		public string Especial_11
		{
			get
			{
				return _Especial_11;
			}
			set
			{
				if (value == this._Especial_11)
					return;

				_Especial_11 = value;
			}
		}
		private string _Especial_11 = null;


		[DataMember]
		public string EspecialTitulo_11
		{
			get
			{
				return _EspecialTitulo_11;
			}
			set
			{
				if (value == this._EspecialTitulo_11)
					return;

				_EspecialTitulo_11 = value;
			}
		}
		private string _EspecialTitulo_11 = null;


		[DataMember]
		public string Especial_12
		{
			get
			{
				return _Especial_12;
			}
			set
			{
				if (value == this._Especial_12)
					return;

				_Especial_12 = value;
			}
		}
		private string _Especial_12 = null;


		[DataMember]
		public string EspecialTitulo_12
		{
			get
			{
				return _EspecialTitulo_12;
			}
			set
			{
				if (value == this._EspecialTitulo_12)
					return;

				_EspecialTitulo_12 = value;
			}
		}
		private string _EspecialTitulo_12 = null;


		[DataMember]
		public string Especial_13
		{
			get
			{
				return _Especial_13;
			}
			set
			{
				if (value == this._Especial_13)
					return;

				_Especial_13 = value;
			}
		}
		private string _Especial_13 = null;


		[DataMember]
		public string EspecialTitulo_13
		{
			get
			{
				return _EspecialTitulo_13;
			}
			set
			{
				if (value == this._EspecialTitulo_13)
					return;

				_EspecialTitulo_13 = value;
			}
		}
		private string _EspecialTitulo_13 = null;


		[DataMember]
		public string Especial_14
		{
			get
			{
				return _Especial_14;
			}
			set
			{
				if (value == this._Especial_14)
					return;

				_Especial_14 = value;
			}
		}
		private string _Especial_14 = null;


		[DataMember]
		public string EspecialTitulo_14
		{
			get
			{
				return _EspecialTitulo_14;
			}
			set
			{
				if (value == this._EspecialTitulo_14)
					return;

				_EspecialTitulo_14 = value;
			}
		}
		private string _EspecialTitulo_14 = null;


		[DataMember]
		public string Especial_15
		{
			get
			{
				return _Especial_15;
			}
			set
			{
				if (value == this._Especial_15)
					return;

				_Especial_15 = value;
			}
		}
		private string _Especial_15 = null;


		[DataMember]
		public string EspecialTitulo_15
		{
			get
			{
				return _EspecialTitulo_15;
			}
			set
			{
				if (value == this._EspecialTitulo_15)
					return;

				_EspecialTitulo_15 = value;
			}
		}
		private string _EspecialTitulo_15 = null;


		[DataMember]
		public string Especial_16
		{
			get
			{
				return _Especial_16;
			}
			set
			{
				if (value == this._Especial_16)
					return;

				_Especial_16 = value;
			}
		}
		private string _Especial_16 = null;


		[DataMember]
		public string EspecialTitulo_16
		{
			get
			{
				return _EspecialTitulo_16;
			}
			set
			{
				if (value == this._EspecialTitulo_16)
					return;

				_EspecialTitulo_16 = value;
			}
		}
		private string _EspecialTitulo_16 = null;


		[DataMember]
		public string Especial_17
		{
			get
			{
				return _Especial_17;
			}
			set
			{
				if (value == this._Especial_17)
					return;

				_Especial_17 = value;
			}
		}
		private string _Especial_17 = null;


		[DataMember]
		public string EspecialTitulo_17
		{
			get
			{
				return _EspecialTitulo_17;
			}
			set
			{
				if (value == this._EspecialTitulo_17)
					return;

				_EspecialTitulo_17 = value;
			}
		}
		private string _EspecialTitulo_17 = null;


		[DataMember]
		public string Especial_18
		{
			get
			{
				return _Especial_18;
			}
			set
			{
				if (value == this._Especial_18)
					return;

				_Especial_18 = value;
			}
		}
		private string _Especial_18 = null;


		[DataMember]
		public string EspecialTitulo_18
		{
			get
			{
				return _EspecialTitulo_18;
			}
			set
			{
				if (value == this._EspecialTitulo_18)
					return;

				_EspecialTitulo_18 = value;
			}
		}
		private string _EspecialTitulo_18 = null;


		[DataMember]
		public string Especial_19
		{
			get
			{
				return _Especial_19;
			}
			set
			{
				if (value == this._Especial_19)
					return;

				_Especial_19 = value;
			}
		}
		private string _Especial_19 = null;


		[DataMember]
		public string EspecialTitulo_19
		{
			get
			{
				return _EspecialTitulo_19;
			}
			set
			{
				if (value == this._EspecialTitulo_19)
					return;

				_EspecialTitulo_19 = value;
			}
		}
		private string _EspecialTitulo_19 = null;


		/// <summary>
		/// Especial_20 is the last element of the Especial block and is followed in the serialized
		/// output only by IdEmpresa.
		/// </summary>
		[DataMember]
		public string Especial_20
		{
			get
			{
				return _Especial_20;
			}
			set
			{
				if (value == this._Especial_20)
					return;

				_Especial_20 = value;
			}
		}
		private string _Especial_20 = null;


		/// <summary>
		/// EspecialTitulo_20 closes the EspecialTitulo block, so it is written immediately before
		/// Especial_01, not next to Especial_20.
		/// </summary>
		[DataMember]
		public string EspecialTitulo_20
		{
			get
			{
				return _EspecialTitulo_20;
			}
			set
			{
				if (value == this._EspecialTitulo_20)
					return;

				_EspecialTitulo_20 = value;
			}
		}
		/// <summary>
		/// DataMember leaves IsRequired false, so a payload lacking EspecialTitulo_20 still
		/// deserializes and the property reads null.
		/// </summary>
		private string _EspecialTitulo_20 = null;


		#endregion Properties
	}

	#endregion GetEmpresaEspeciales_Result
}
