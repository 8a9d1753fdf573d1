/*
 * Holds the same inventory-auxiliary columns as Inventarios_Aux, but only as auto-properties. It
 * has no change notification, no change tracking and no fixup between the key and the navigation.
 * Reading or writing a member only touches its own backing value.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// Setting IdInventario here has no effect on Inventarios, and setting Inventarios has no
	/// effect on IdInventario, so keeping them in agreement is up to whoever fills the object.
	/// </summary>
	public class Inventarios_Aux_NoRef
	{
		#region Primitive Properties

		public int IdInventario
		{
			get;
			set;
		}

		public string Tipo_Medicamento
		{
			get;
			set;
		}

		public string Nombre_Generico
		{
			get;
			set;
		}

		public string Forma_Farmaceutica
		{
			get;
			set;
		}

		public string Concentracion_Medicamento
		{
			get;
			set;
		}

		public short? VerEnLista
		{
			get;
			set;
		}

		public string Posologia1
		{
			get;
			set;
		}

		public string Posologia2
		{
			get;
			set;
		}

		public string Posologia3
		{
			get;
			set;
		}

		public string Posologia4
		{
			get;
			set;
		}

		public short? IdClasifPizza
		{
			get;
			set;
		}

		public short? xxTieneSubProd
		{
			get;
			set;
		}

		public short? xxPerteneceProd
		{
			get;
			set;
		}

		public int? xxClasificacionCosto
		{
			get;
			set;
		}

		public string xxIdImpInventario
		{
			get;
			set;
		}

		public decimal? ValorUtilidadEst
		{
			get;
			set;
		}

		public short? xxSenFactDebUtilidad
		{
			get;
			set;
		}

		public short? xxSenConsignacion
		{
			get;
			set;
		}

		public int? xxTipoIVA
		{
			get;
			set;
		}

		public short? xxOcultarAlImprimir
		{
			get;
			set;
		}

		#endregion

		#region Navigation Properties

		/// <summary>
		/// The reference is typed as Inventarios_NoRef rather than Inventarios, and assigning it
		/// updates nothing on either side.
		/// </summary>
		public virtual Inventarios_NoRef Inventarios
		{
			get;
			set;
		}

		#endregion

	}
}
