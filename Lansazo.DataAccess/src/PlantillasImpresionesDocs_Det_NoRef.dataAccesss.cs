/*
 * Holds one detail row of a print template as a mutable record. It stores the ids of its template
 * and control and the row's position (top, left, width, height). It also stores font settings,
 * border and background styling, and extra data such as a value, title, image id, decimal count,
 * order, URL and format. Each property is a plain get/set over its own backing field, with no
 * validation or side effects, so callers are responsible for keeping the data consistent. Three
 * reference properties point to the related resource parameter, control and template objects.
 */
namespace Lansazo.DataAccess {
	#region PlantillasImpresionesDocs_Det_NoRef
	/// <summary>
	/// Only the implicit parameterless constructor exists. IdPlantillaDet therefore starts at 0,
	/// and every Nullable, string and reference field starts null, so callers reading a value such
	/// as PosAncho must handle null before using it as a number.
	/// </summary>
	public class PlantillasImpresionesDocs_Det_NoRef {
		/// <summary>
		/// This is the only non-nullable id; it stays 0 until assigned, and the class cannot tell
		/// that apart from a real id of 0.
		/// </summary>
		private int IdPlantillaDet_;
		/// <summary>
		/// This id is stored apart from PlantillasImpresionesDocs_. Setting it does not change the
		/// referenced template, and assigning the reference does not update this id, so the caller
		/// must keep them in step.
		/// </summary>
		private System.Nullable<int> IdPlantilla_;
		/// <summary>
		/// The same rule applies to IdControl and PlantillasImpresionesDocs_Controles_: neither
		/// setter updates the other.
		/// </summary>
		private System.Nullable<int> IdControl_;
		private System.Nullable<int> TipoSeccion_;
		private string NomObjeto_;
		private string NomControl_;
		/// <summary>
		/// The four Pos fields are nullable ints with no range check, so negative or zero widths
		/// and heights are stored exactly as given.
		/// </summary>
		private System.Nullable<int> PosSuperior_;
		private System.Nullable<int> PosIzquierda_;
		private System.Nullable<int> PosAncho_;
		private System.Nullable<int> PosAlto_;
		private string FuenteTipo_;
		private System.Nullable<int> FuenteTamano_;
		private System.Nullable<bool> FuenteNegrilla_;
		/// <summary>
		/// FuenteAlineacion, BordeEstilo, BordeAncho, EstiloFondo and NumDecimales are short rather
		/// than int, so an int such as 40000 cannot be assigned to them without an explicit cast.
		/// </summary>
		private System.Nullable<short> FuenteAlineacion_;
		private System.Nullable<bool> FuenteSubrayado_;
		private System.Nullable<bool> FuenteInclinado_;
		/// <summary>
		/// Colour fields are free-form strings; no colour format is parsed or checked here.
		/// </summary>
		private string FuenteColor_;
		private System.Nullable<bool> EsVisible_;
		private System.Nullable<short> BordeEstilo_;
		private System.Nullable<short> BordeAncho_;
		private string Valor_;
		private string ColorBorde_;
		private string ColorFondo_;
		private System.Nullable<short> EstiloFondo_;
		private string InfoAdicional_;
		private string Titulo_;
		private System.Nullable<int> IdImagen_;
		private System.Nullable<short> NumDecimales_;
		private System.Nullable<int> Orden_;
		private string DireccionUrl_;
		private string Formato_;
		/// <summary>
		/// The related objects are held by reference. All start null, and none is created when its
		/// property is first read.
		/// </summary>
		private Lansazo.DataAccess.Parametros_Recursos_NoRef Parametros_Recursos_;
		private Lansazo.DataAccess.PlantillasImpresionesDocs_Controles_NoRef PlantillasImpresionesDocs_Controles_;
		private Lansazo.DataAccess.PlantillasImpresionesDocs_NoRef PlantillasImpresionesDocs_;
		public int IdPlantillaDet {
			get {
				return IdPlantillaDet_;
			}
			set {
				IdPlantillaDet_ = value;
			}
		}
		public System.Nullable<int> IdPlantilla {
			get {
				return IdPlantilla_;
			}
			set {
				IdPlantilla_ = value;
			}
		}
		public System.Nullable<int> IdControl {
			get {
				return IdControl_;
			}
			set {
				IdControl_ = value;
			}
		}
		public System.Nullable<int> TipoSeccion {
			get {
				return TipoSeccion_;
			}
			set {
				TipoSeccion_ = value;
			}
		}
		public string NomObjeto {
			get {
				return NomObjeto_;
			}
			set {
				NomObjeto_ = value;
			}
		}
		public string NomControl {
			get {
				return NomControl_;
			}
			set {
				NomControl_ = value;
			}
		}
		public System.Nullable<int> PosSuperior {
			get {
				return PosSuperior_;
			}
			set {
				PosSuperior_ = value;
			}
		}
		public System.Nullable<int> PosIzquierda {
			get {
				return PosIzquierda_;
			}
			set {
				PosIzquierda_ = value;
			}
		}
		public System.Nullable<int> PosAncho {
			get {
				return PosAncho_;
			}
			set {
				PosAncho_ = value;
			}
		}
		public System.Nullable<int> PosAlto {
			get {
				return PosAlto_;
			}
			set {
				PosAlto_ = value;
			}
		}
		public string FuenteTipo {
			get {
				return FuenteTipo_;
			}
			set {
				FuenteTipo_ = value;
			}
		}
		public System.Nullable<int> FuenteTamano {
			get {
				return FuenteTamano_;
			}
			set {
				FuenteTamano_ = value;
			}
		}
		public System.Nullable<bool> FuenteNegrilla {
			get {
				return FuenteNegrilla_;
			}
			set {
				FuenteNegrilla_ = value;
			}
		}
		public System.Nullable<short> FuenteAlineacion {
			get {
				return FuenteAlineacion_;
			}
			set {
				FuenteAlineacion_ = value;
			}
		}
		public System.Nullable<bool> FuenteSubrayado {
			get {
				return FuenteSubrayado_;
			}
			set {
				FuenteSubrayado_ = value;
			}
		}
		public System.Nullable<bool> FuenteInclinado {
			get {
				return FuenteInclinado_;
			}
			set {
				FuenteInclinado_ = value;
			}
		}
		public string FuenteColor {
			get {
				return FuenteColor_;
			}
			set {
				FuenteColor_ = value;
			}
		}
		public System.Nullable<bool> EsVisible {
			get {
				return EsVisible_;
			}
			set {
				EsVisible_ = value;
			}
		}
		public System.Nullable<short> BordeEstilo {
			get {
				return BordeEstilo_;
			}
			set {
				BordeEstilo_ = value;
			}
		}
		public System.Nullable<short> BordeAncho {
			get {
				return BordeAncho_;
			}
			set {
				BordeAncho_ = value;
			}
		}
		public string Valor {
			get {
				return Valor_;
			}
			set {
				Valor_ = value;
			}
		}
		public string ColorBorde {
			get {
				return ColorBorde_;
			}
			set {
				ColorBorde_ = value;
			}
		}
		public string ColorFondo {
			get {
				return ColorFondo_;
			}
			set {
				ColorFondo_ = value;
			}
		}
		public System.Nullable<short> EstiloFondo {
			get {
				return EstiloFondo_;
			}
			set {
				EstiloFondo_ = value;
			}
		}
		public string InfoAdicional {
			get {
				return InfoAdicional_;
			}
			set {
				InfoAdicional_ = value;
			}
		}
		public string Titulo {
			get {
				return Titulo_;
			}
			set {
				Titulo_ = value;
			}
		}
		public System.Nullable<int> IdImagen {
			get {
				return IdImagen_;
			}
			set {
				IdImagen_ = value;
			}
		}
		public System.Nullable<short> NumDecimales {
			get {
				return NumDecimales_;
			}
			set {
				NumDecimales_ = value;
			}
		}
		public System.Nullable<int> Orden {
			get {
				return Orden_;
			}
			set {
				Orden_ = value;
			}
		}
		public string DireccionUrl {
			get {
				return DireccionUrl_;
			}
			set {
				DireccionUrl_ = value;
			}
		}
		public string Formato {
			get {
				return Formato_;
			}
			set {
				Formato_ = value;
			}
		}
		/// <summary>
		/// These navigation properties are virtual, so a derived class can override their getters
		/// or setters. This class itself only returns or stores the field.
		/// </summary>
		public virtual Lansazo.DataAccess.Parametros_Recursos_NoRef Parametros_Recursos {
			get {
				return Parametros_Recursos_;
			}
			set {
				Parametros_Recursos_ = value;
			}
		}
		public virtual Lansazo.DataAccess.PlantillasImpresionesDocs_Controles_NoRef PlantillasImpresionesDocs_Controles {
			get {
				return PlantillasImpresionesDocs_Controles_;
			}
			set {
				PlantillasImpresionesDocs_Controles_ = value;
			}
		}
		public virtual Lansazo.DataAccess.PlantillasImpresionesDocs_NoRef PlantillasImpresionesDocs {
			get {
				return PlantillasImpresionesDocs_;
			}
			set {
				PlantillasImpresionesDocs_ = value;
			}
		}
	}
	#endregion
} // end of namespace Lansazo.DataAccess
