/*
 * Holds the same forty-one values as GetEmpresaEspeciales_Result, IdEmpresa and twenty numbered
 * pairs of Especial_NN and EspecialTitulo_NN strings, with identical property names and types, but
 * with no DataContract or DataMember attributes. Without DataContract there is no IsReference
 * setting, so no reference ids are written. DataContractSerializer treats such an untagged type as
 * a plain type and includes all its public read/write properties. Setters here store every value
 * unconditionally. Because names and types match one to one, copying between the two types is a
 * straight property-by-property assignment.
 */
namespace Lansazo.DataAccess
{
	#region GetEmpresaEspeciales_Result_NoRef

	/// <summary>
	/// Only the implicit parameterless constructor exists, so new yields IdEmpresa 0 and all forty
	/// strings null until each is assigned.
	/// </summary>
	public class GetEmpresaEspeciales_Result_NoRef
	{
		#region Properties

		public int IdEmpresa
		{
			get
			{
				return _IdEmpresa;
			}
			set
			{
				// There is no equality check: assigning 7 over 7 rewrites the field, leaving the
				// same state the guarded setter in the attributed type would leave.
				_IdEmpresa = value;
			}
		}
		/// <summary>
		/// The initializer and the int default agree, so the value is 0 whether or not a
		/// constructor ran.
		/// </summary>
		private int _IdEmpresa = 0;


		public string Especial_01
		{
			get
			{
				return _Especial_01;
			}
			set
			{
				// Stores the reference passed in, null included; strings cannot be changed in
				// place, so a caller later reassigning its own variable does not affect this
				// field.
				_Especial_01 = value;
			}
		}
		private string _Especial_01 = null;


		/// <summary>
		/// EspecialTitulo_01 pairs with Especial_01 only by its suffix; nothing in the class ties
		/// the two together or checks that both are set.
		/// </summary>
		public string EspecialTitulo_01
		{
			get
			{
				return _EspecialTitulo_01;
			}
			set
			{
				_EspecialTitulo_01 = value;
			}
		}
		private string _EspecialTitulo_01 = null;


		public string Especial_02
		{
			get
			{
				return _Especial_02;
			}
			set
			{
				_Especial_02 = value;
			}
		}
		private string _Especial_02 = null;


		public string EspecialTitulo_02
		{
			get
			{
				return _EspecialTitulo_02;
			}
			set
			{
				_EspecialTitulo_02 = value;
			}
		}
		private string _EspecialTitulo_02 = null;


		public string Especial_03
		{
			get
			{
				return _Especial_03;
			}
			set
			{
				_Especial_03 = value;
			}
		}
		private string _Especial_03 = null;


		public string EspecialTitulo_03
		{
			get
			{
				return _EspecialTitulo_03;
			}
			set
			{
				_EspecialTitulo_03 = value;
			}
		}
		private string _EspecialTitulo_03 = null;


		public string Especial_04
		{
			get
			{
				return _Especial_04;
			}
			set
			{
				_Especial_04 = value;
			}
		}
		private string _Especial_04 = null;


		public string EspecialTitulo_04
		{
			get
			{
				return _EspecialTitulo_04;
			}
			set
			{
				_EspecialTitulo_04 = value;
			}
		}
		private string _EspecialTitulo_04 = null;


		public string Especial_05
		{
			get
			{
				return _Especial_05;
			}
			set
			{
				_Especial_05 = value;
			}
		}
		private string _Especial_05 = null;


		public string EspecialTitulo_05
		{
			get
			{
				return _EspecialTitulo_05;
			}
			set
			{
				_EspecialTitulo_05 = value;
			}
		}
		private string _EspecialTitulo_05 = null;


		public string Especial_06
		{
			get
			{
				return _Especial_06;
			}
			set
			{
				_Especial_06 = value;
			}
		}
		private string _Especial_06 = null;


		public string EspecialTitulo_06
		{
			get
			{
				return _EspecialTitulo_06;
			}
			set
			{
				_EspecialTitulo_06 = value;
			}
		}
		private string _EspecialTitulo_06 = null;


		public string Especial_07
		{
			get
			{
				return _Especial_07;
			}
			set
			{
				_Especial_07 = value;
			}
		}
		private string _Especial_07 = null;


		public string EspecialTitulo_07
		{
			get
			{
				return _EspecialTitulo_07;
			}
			set
			{
				_EspecialTitulo_07 = value;
			}
		}
		private string _EspecialTitulo_07 = null;


		public string Especial_08
		{
			get
			{
				return _Especial_08;
			}
			set
			{
				_Especial_08 = value;
			}
		}
		private string _Especial_08 = null;


		public string EspecialTitulo_08
		{
			get
			{
				return _EspecialTitulo_08;
			}
			set
			{
				_EspecialTitulo_08 = value;
			}
		}
		private string _EspecialTitulo_08 = null;


		public string Especial_09
		{
			get
			{
				return _Especial_09;
			}
			set
			{
				_Especial_09 = value;
			}
		}
		private string _Especial_09 = null;


		public string EspecialTitulo_09
		{
			get
			{
				return _EspecialTitulo_09;
			}
			set
			{
				_EspecialTitulo_09 = value;
			}
		}
		private string _EspecialTitulo_09 = null;


		/// <summary>
		/// The zero-padded suffix makes ordinal name order match numeric order, so Especial_09
		/// sorts before Especial_10 wherever members are ordered by name.
		/// </summary>
		public string Especial_10
		{
			get
			{
				return _Especial_10;
			}
			set
			{
				_Especial_10 = value;
			}
		}
		private string _Especial_10 = null;


		public string EspecialTitulo_10
		{
			get
			{
				return _EspecialTitulo_10;
			}
			set
			{
				_EspecialTitulo_10 = value;
			}
		}
		private string _EspecialTitulo_10 = null;


		public string Especial_11
		{
			get
			{
				return _Especial_11;
			}
			set
			{
				_Especial_11 = value;
			}
		}
		private string _Especial_11 = null;


		public string EspecialTitulo_11
		{
			get
			{
				return _EspecialTitulo_11;
			}
			set
			{
				_EspecialTitulo_11 = value;
			}
		}
		private string _EspecialTitulo_11 = null;


		public string Especial_12
		{
			get
			{
				return _Especial_12;
			}
			set
			{
				_Especial_12 = value;
			}
		}
		private string _Especial_12 = null;


		public string EspecialTitulo_12
		{
			get
			{
				return _EspecialTitulo_12;
			}
			set
			{
				_EspecialTitulo_12 = value;
			}
		}
		private string _EspecialTitulo_12 = null;


		public string Especial_13
		{
			get
			{
				return _Especial_13;
			}
			set
			{
				_Especial_13 = value;
			}
		}
		private string _Especial_13 = null;


		public string EspecialTitulo_13
		{
			get
			{
				return _EspecialTitulo_13;
			}
			set
			{
				_EspecialTitulo_13 = value;
			}
		}
		private string _EspecialTitulo_13 = null;


		public string Especial_14
		{
			get
			{
				return _Especial_14;
			}
			set
			{
				_Especial_14 = value;
			}
		}
		private string _Especial_14 = null;


		public string EspecialTitulo_14
		{
			get
			{
				return _EspecialTitulo_14;
			}
			set
			{
				// Setting EspecialTitulo_14 leaves Especial_14 untouched; the fields share no
				// state.
				_EspecialTitulo_14 = value;
			}
		}
		private string _EspecialTitulo_14 = null;


		public string Especial_15
		{
			get
			{
				return _Especial_15;
			}
			set
			{
				_Especial_15 = value;
			}
		}
		private string _Especial_15 = null;


		public string EspecialTitulo_15
		{
			get
			{
				return _EspecialTitulo_15;
			}
			set
			{
				_EspecialTitulo_15 = value;
			}
		}
		private string _EspecialTitulo_15 = null;


		public string Especial_16
		{
			get
			{
				return _Especial_16;
			}
			set
			{
				_Especial_16 = value;
			}
		}
		private string _Especial_16 = null;


		public string EspecialTitulo_16
		{
			get
			{
				return _EspecialTitulo_16;
			}
			set
			{
				_EspecialTitulo_16 = value;
			}
		}
		private string _EspecialTitulo_16 = null;


		public string Especial_17
		{
			get
			{
				return _Especial_17;
			}
			set
			{
				_Especial_17 = value;
			}
		}
		private string _Especial_17 = null;


		public string EspecialTitulo_17
		{
			get
			{
				return _EspecialTitulo_17;
			}
			set
			{
				_EspecialTitulo_17 = value;
			}
		}
		private string _EspecialTitulo_17 = null;


		public string Especial_18
		{
			get
			{
				return _Especial_18;
			}
			set
			{
				_Especial_18 = value;
			}
		}
		private string _Especial_18 = null;


		public string EspecialTitulo_18
		{
			get
			{
				return _EspecialTitulo_18;
			}
			set
			{
				_EspecialTitulo_18 = value;
			}
		}
		private string _EspecialTitulo_18 = null;


		public string Especial_19
		{
			get
			{
				return _Especial_19;
			}
			set
			{
				_Especial_19 = value;
			}
		}
		private string _Especial_19 = null;


		public string EspecialTitulo_19
		{
			get
			{
				return _EspecialTitulo_19;
			}
			set
			{
				_EspecialTitulo_19 = value;
			}
		}
		private string _EspecialTitulo_19 = null;


		/// <summary>
		/// Especial_20 and EspecialTitulo_20 form the last of twenty pairs, matching the attributed
		/// type, so each numbered value maps to the property with the same suffix there.
		/// </summary>
		public string Especial_20
		{
			get
			{
				return _Especial_20;
			}
			set
			{
				_Especial_20 = value;
			}
		}
		private string _Especial_20 = null;


		public string EspecialTitulo_20
		{
			get
			{
				return _EspecialTitulo_20;
			}
			set
			{
				// The last setter follows the same rule as every other one here: the incoming
				// value, null included, replaces the field.
				_EspecialTitulo_20 = value;
			}
		}
		/// <summary>
		/// Reading EspecialTitulo_20 before any assignment returns null, so code that formats or
		/// concatenates it has to allow for null.
		/// </summary>
		private string _EspecialTitulo_20 = null;


		#endregion Properties
	}

	#endregion GetEmpresaEspeciales_Result_NoRef
}
