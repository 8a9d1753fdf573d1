/*
 * Describes a print template header as a mutable record. It holds ids and the names of the form,
 * print class and printer, plus several boolean flags. It also holds page setup (paper source,
 * four margins, orientation, custom height and width, line spacing), sort and filter strings, and
 * a type id. Every property reads and writes its own field with no checks. Navigation members link
 * the header to one type object and to collections of types, detail rows and documents. Detail
 * items are PlantillasImpresionesDocs_Det_NoRef objects, whose own PlantillasImpresionesDocs
 * property can point back to a header.
 */
namespace Lansazo.DataAccess {
	#region PlantillasImpresionesDocs_NoRef
	/// <summary>
	/// The non-nullable bool fields start false and the two int ids start 0. Every Nullable field,
	/// string, single reference and collection starts null.
	/// </summary>
	public class PlantillasImpresionesDocs_NoRef {
		/// <summary>
		/// The empty constructor does no setup, so none of the four collections exists yet. Calling
		/// Add on PlantillasImpresionesDocs_Det before a collection is assigned throws
		/// NullReferenceException.
		/// </summary>
		public PlantillasImpresionesDocs_NoRef()
		{}
		/// <summary>
		/// The explicit 0 initialisers equal the int default and change nothing at runtime, so an
		/// id of 0 cannot be told apart from an unassigned one.
		/// </summary>
		private int IdPlantilla_ = 0;
		public int IdPlantilla {
			get {
				return IdPlantilla_;
			}
			set {
				IdPlantilla_ = value;
			}
		}
		private int IdDocumento_ = 0;
		public int IdDocumento {
			get {
				return IdDocumento_;
			}
			set {
				IdDocumento_ = value;
			}
		}
		private string NomPlantilla_;
		public string NomPlantilla {
			get {
				return NomPlantilla_;
			}
			set {
				NomPlantilla_ = value;
			}
		}
		private string NomClaseFormulario_;
		public string NomClaseFormulario {
			get {
				return NomClaseFormulario_;
			}
			set {
				NomClaseFormulario_ = value;
			}
		}
		private string NomClaseImpresion_;
		public string NomClaseImpresion {
			get {
				return NomClaseImpresion_;
			}
			set {
				NomClaseImpresion_ = value;
			}
		}
		private string NomImpresora_;
		public string NomImpresora {
			get {
				return NomImpresora_;
			}
			set {
				NomImpresora_ = value;
			}
		}
		private string Descripcion_;
		public string Descripcion {
			get {
				return Descripcion_;
			}
			set {
				Descripcion_ = value;
			}
		}
		/// <summary>
		/// These bool flags cannot be null, unlike EsEspaFijoMov, so an unset flag reads as false.
		/// </summary>
		private bool EsSistema_;
		public bool EsSistema {
			get {
				return EsSistema_;
			}
			set {
				EsSistema_ = value;
			}
		}
		private bool EsQuitarEspacios_;
		public bool EsQuitarEspacios {
			get {
				return EsQuitarEspacios_;
			}
			set {
				EsQuitarEspacios_ = value;
			}
		}
		private bool EsTotalUltPagina_;
		public bool EsTotalUltPagina {
			get {
				return EsTotalUltPagina_;
			}
			set {
				EsTotalUltPagina_ = value;
			}
		}
		private string PaperSource_;
		public string PaperSource {
			get {
				return PaperSource_;
			}
			set {
				PaperSource_ = value;
			}
		}
		/// <summary>
		/// The margins are nullable decimals with no unit or range enforced; null means nothing was
		/// stored, which is different from 0.
		/// </summary>
		private System.Nullable<decimal> MarginLeft_;
		public System.Nullable<decimal> MarginLeft {
			get {
				return MarginLeft_;
			}
			set {
				MarginLeft_ = value;
			}
		}
		private System.Nullable<decimal> MarginRight_;
		public System.Nullable<decimal> MarginRight {
			get {
				return MarginRight_;
			}
			set {
				MarginRight_ = value;
			}
		}
		private System.Nullable<decimal> MarginTop_;
		public System.Nullable<decimal> MarginTop {
			get {
				return MarginTop_;
			}
			set {
				MarginTop_ = value;
			}
		}
		private System.Nullable<decimal> MarginBottom_;
		public System.Nullable<decimal> MarginBottom {
			get {
				return MarginBottom_;
			}
			set {
				MarginBottom_ = value;
			}
		}
		/// <summary>
		/// Orientation is a nullable bool with three states: true, false and null. Callers must
		/// decide what null means.
		/// </summary>
		private System.Nullable<bool> Orientation_;
		public System.Nullable<bool> Orientation {
			get {
				return Orientation_;
			}
			set {
				Orientation_ = value;
			}
		}
		private string FinalCaracteres_;
		public string FinalCaracteres {
			get {
				return FinalCaracteres_;
			}
			set {
				FinalCaracteres_ = value;
			}
		}
		private System.Nullable<int> Interlineado_;
		public System.Nullable<int> Interlineado {
			get {
				return Interlineado_;
			}
			set {
				Interlineado_ = value;
			}
		}
		private System.Nullable<bool> EsEspaFijoMov_;
		public System.Nullable<bool> EsEspaFijoMov {
			get {
				return EsEspaFijoMov_;
			}
			set {
				EsEspaFijoMov_ = value;
			}
		}
		/// <summary>
		/// Sort and filter settings are strings stored exactly as given with no parsing, and both
		/// null and empty are accepted.
		/// </summary>
		private string OrdenarPorMov_;
		public string OrdenarPorMov {
			get {
				return OrdenarPorMov_;
			}
			set {
				OrdenarPorMov_ = value;
			}
		}
		private string OrdenarPorCont_;
		public string OrdenarPorCont {
			get {
				return OrdenarPorCont_;
			}
			set {
				OrdenarPorCont_ = value;
			}
		}
		private System.Nullable<decimal> CustomHeight_;
		public System.Nullable<decimal> CustomHeight {
			get {
				return CustomHeight_;
			}
			set {
				CustomHeight_ = value;
			}
		}
		private System.Nullable<decimal> CustomWidth_;
		public System.Nullable<decimal> CustomWidth {
			get {
				return CustomWidth_;
			}
			set {
				CustomWidth_ = value;
			}
		}
		/// <summary>
		/// IdTipoPlantilla is kept apart from the PlantillasImpresionesDocs_Tipos reference, and
		/// neither setter updates the other.
		/// </summary>
		private System.Nullable<int> IdTipoPlantilla_;
		public System.Nullable<int> IdTipoPlantilla {
			get {
				return IdTipoPlantilla_;
			}
			set {
				IdTipoPlantilla_ = value;
			}
		}
		private string FiltrarPorMov_;
		public string FiltrarPorMov {
			get {
				return FiltrarPorMov_;
			}
			set {
				FiltrarPorMov_ = value;
			}
		}
		private string FiltrarPorCont_;
		public string FiltrarPorCont {
			get {
				return FiltrarPorCont_;
			}
			set {
				FiltrarPorCont_ = value;
			}
		}
		private bool EsEncabPrintFirstPage_;
		public bool EsEncabPrintFirstPage {
			get {
				return EsEncabPrintFirstPage_;
			}
			set {
				EsEncabPrintFirstPage_ = value;
			}
		}
		private bool EsTotalPorOrden_;
		public bool EsTotalPorOrden {
			get {
				return EsTotalPorOrden_;
			}
			set {
				EsTotalPorOrden_ = value;
			}
		}
		/// <summary>
		/// The single reference and the Tipos1 collection share the element type
		/// PlantillasImpresionesDocs_Tipos_NoRef but use separate fields, so filling one leaves the
		/// other untouched.
		/// </summary>
		private Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos_NoRef PlantillasImpresionesDocs_Tipos_;
		private System.Collections.Generic.ICollection<Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos_NoRef> PlantillasImpresionesDocs_Tipos1_;
		private System.Collections.Generic.ICollection<Lansazo.DataAccess.PlantillasImpresionesDocs_Det_NoRef> PlantillasImpresionesDocs_Det_;
		private System.Collections.Generic.ICollection<Lansazo.DataAccess.Documentos_NoRef> Documentos_;
		/// <summary>
		/// This getter and setter are virtual, so a derived class may override them. Here they only
		/// read and write the field.
		/// </summary>
		public virtual Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos_NoRef PlantillasImpresionesDocs_Tipos {
			get {
				return PlantillasImpresionesDocs_Tipos_;
			}
			set {
				PlantillasImpresionesDocs_Tipos_ = value;
			}
		}
		public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.PlantillasImpresionesDocs_Tipos_NoRef> PlantillasImpresionesDocs_Tipos1 {
			get {
				return PlantillasImpresionesDocs_Tipos1_;
			}
			set {
				PlantillasImpresionesDocs_Tipos1_ = value;
			}
		}
		/// <summary>
		/// The setter stores the given collection as is, with no null check. Adding an item here
		/// does not set that item's PlantillasImpresionesDocs reference, and setting the item's
		/// reference does not add it to this collection.
		/// </summary>
		public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.PlantillasImpresionesDocs_Det_NoRef> PlantillasImpresionesDocs_Det {
			get {
				return PlantillasImpresionesDocs_Det_;
			}
			set {
				PlantillasImpresionesDocs_Det_ = value;
			}
		}
		/// <summary>
		/// Like the other collections, Documentos stays null until a collection is assigned, so
		/// check for null before enumerating it.
		/// </summary>
		public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Documentos_NoRef> Documentos {
			get {
				return Documentos_;
			}
			set {
				Documentos_ = value;
			}
		}
	}
	#endregion
} // end of namespace Lansazo.DataAccess
