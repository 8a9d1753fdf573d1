using System.Data.Common;
using System.Data.SqlTypes;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class Encabezados_MovEspecial_NoRef
    {

        #region Primitive Properties
		private int _idEncabMov;

		/// <summary>
		/// There are no comments for IdEncabMov in the schema.
		/// </summary>
		public int IdEncabMov
		{
			get
			{
				return _idEncabMov;
			}
			// Assigning the key does not detach or check Encabezados_Mov. Whoever fills this copy
			// must keep the key and the header consistent.
			set
			{
				_idEncabMov = value;
			}
		}
		private string _especial_01;

		/// <summary>
		/// There are no comments for Especial_01 in the schema.
		/// </summary>
		public string Especial_01
		{
			get
			{
				return _especial_01;
			}
			// Stores the value as given, including null or an unchanged string, with no comparison
			// and no event.
			set
			{
				_especial_01 = value;
			}
		}
		private string _especial_02;

		/// <summary>
		/// There are no comments for Especial_02 in the schema.
		/// </summary>
		public string Especial_02
		{
			get
			{
				return _especial_02;
			}
			set
			{
				_especial_02 = value;
			}
		}
		private string _especial_03;

		/// <summary>
		/// There are no comments for Especial_03 in the schema.
		/// </summary>
		public string Especial_03
		{
			get
			{
				return _especial_03;
			}
			set
			{
				_especial_03 = value;
			}
		}
		private string _especial_04;

		/// <summary>
		/// There are no comments for Especial_04 in the schema.
		/// </summary>
		public string Especial_04
		{
			get
			{
				return _especial_04;
			}
			set
			{
				_especial_04 = value;
			}
		}
		private string _especial_05;

		/// <summary>
		/// There are no comments for Especial_05 in the schema.
		/// </summary>
		public string Especial_05
		{
			get
			{
				return _especial_05;
			}
			set
			{
				_especial_05 = value;
			}
		}
		private string _especial_06;

		/// <summary>
		/// There are no comments for Especial_06 in the schema.
		/// </summary>
		public string Especial_06
		{
			get
			{
				return _especial_06;
			}
			set
			{
				_especial_06 = value;
			}
		}
		private string _especial_07;

		/// <summary>
		/// There are no comments for Especial_07 in the schema.
		/// </summary>
		public string Especial_07
		{
			get
			{
				return _especial_07;
			}
			set
			{
				_especial_07 = value;
			}
		}
		private string _especial_08;

		/// <summary>
		/// There are no comments for Especial_08 in the schema.
		/// </summary>
		public string Especial_08
		{
			get
			{
				return _especial_08;
			}
			set
			{
				_especial_08 = value;
			}
		}
		private string _especial_09;

		/// <summary>
		/// There are no comments for Especial_09 in the schema.
		/// </summary>
		public string Especial_09
		{
			get
			{
				return _especial_09;
			}
			set
			{
				_especial_09 = value;
			}
		}
		private string _especial_10;

		/// <summary>
		/// There are no comments for Especial_10 in the schema.
		/// </summary>
		public string Especial_10
		{
			get
			{
				return _especial_10;
			}
			set
			{
				_especial_10 = value;
			}
		}
		private string _especial_11;

		/// <summary>
		/// There are no comments for Especial_11 in the schema.
		/// </summary>
		public string Especial_11
		{
			get
			{
				return _especial_11;
			}
			set
			{
				_especial_11 = value;
			}
		}
		private string _especial_12;

		/// <summary>
		/// There are no comments for Especial_12 in the schema.
		/// </summary>
		public string Especial_12
		{
			get
			{
				return _especial_12;
			}
			set
			{
				_especial_12 = value;
			}
		}
		private string _especial_13;

		/// <summary>
		/// There are no comments for Especial_13 in the schema.
		/// </summary>
		public string Especial_13
		{
			get
			{
				return _especial_13;
			}
			set
			{
				_especial_13 = value;
			}
		}
		private string _especial_14;

		/// <summary>
		/// There are no comments for Especial_14 in the schema.
		/// </summary>
		public string Especial_14
		{
			get
			{
				return _especial_14;
			}
			set
			{
				_especial_14 = value;
			}
		}
		private string _especial_15;

		/// <summary>
		/// There are no comments for Especial_15 in the schema.
		/// </summary>
		public string Especial_15
		{
			get
			{
				return _especial_15;
			}
			set
			{
				_especial_15 = value;
			}
		}
		private string _especial_16;

		/// <summary>
		/// There are no comments for Especial_16 in the schema.
		/// </summary>
		public string Especial_16
		{
			get
			{
				return _especial_16;
			}
			set
			{
				_especial_16 = value;
			}
		}
		private string _especial_17;

		/// <summary>
		/// There are no comments for Especial_17 in the schema.
		/// </summary>
		public string Especial_17
		{
			get
			{
				return _especial_17;
			}
			set
			{
				_especial_17 = value;
			}
		}
		private string _especial_18;

		/// <summary>
		/// There are no comments for Especial_18 in the schema.
		/// </summary>
		public string Especial_18
		{
			get
			{
				return _especial_18;
			}
			set
			{
				_especial_18 = value;
			}
		}
		private string _especial_19;

		/// <summary>
		/// There are no comments for Especial_19 in the schema.
		/// </summary>
		public string Especial_19
		{
			get
			{
				return _especial_19;
			}
			set
			{
				_especial_19 = value;
			}
		}
		private string _especial_20;

		/// <summary>
		/// There are no comments for Especial_20 in the schema.
		/// </summary>
		public string Especial_20
		{
			get
			{
				return _especial_20;
			}
			set
			{
				_especial_20 = value;
			}
		}

        #endregion

        #region Navigation Properties
		/// <summary>
		/// Points to the plain header copy, not to the tracked entity, so a graph built from these
		/// types stays free of change tracking.
		/// </summary>
		private Encabezados_Mov_NoRef _encabezados_Mov;

		/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		public virtual Encabezados_Mov_NoRef Encabezados_Mov
		{
			get
			{
				return _encabezados_Mov;
			}
			// A plain assignment. Setting null leaves IdEncabMov unchanged.
			set
			{
				_encabezados_Mov = value;
			}
		}

        #endregion

    }
}
