/*
 * Holds the same record fields as Inventarios_Balanzas_Tramas as a plain class, with no
 * serialization attributes, change notification or change tracking. Each setter stores its value
 * directly, even when the value is unchanged. The parent reference points to an
 * Inventarios_Balanzas_NoRef instead.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System;
namespace Lansazo.DataAccess {
	public class Inventarios_Balanzas_Tramas_NoRef {
		#region Primitive Properties
		private int _idTrama;
		
		public int IdTrama {
			get { return _idTrama; }
			set {
				_idTrama = value;
			}

		}

		private int _idBalanza;
		
		public int IdBalanza {
			get { return _idBalanza; }
			set {
				_idBalanza = value;
			}

		}

		private string _descripcion;
		
		public string Descripcion {
			get { return _descripcion; }
			set {
				_descripcion = value;
			}

		}

		private string _formatoCaracteres;
		
		public string FormatoCaracteres {
			get { return _formatoCaracteres; }
			set {
				_formatoCaracteres = value;
			}

		}

		private System.Nullable<int> _controlCampo;
		
		public System.Nullable<int> ControlCampo {
			get { return _controlCampo; }
			set {
				_controlCampo = value;
			}

		}

		private string _controlCaracter;
		
		public string ControlCaracter {
			get { return _controlCaracter; }
			set {
				_controlCaracter = value;
			}

		}

		private System.Nullable<int> _correctoCampo;
		
		public System.Nullable<int> CorrectoCampo {
			get { return _correctoCampo; }
			set {
				_correctoCampo = value;
			}

		}

		private string _correctoCaracter;
		
		public string CorrectoCaracter {
			get { return _correctoCaracter; }
			set {
				_correctoCaracter = value;
			}

		}

		private int _campoValorUnit;
		
		public int CampoValorUnit {
			get { return _campoValorUnit; }
			set {
				_campoValorUnit = value;
			}

		}

		private int _campoUnidad;
		
		public int CampoUnidad {
			get { return _campoUnidad; }
			set {
				_campoUnidad = value;
			}

		}

		private int _campoCantidad;
		
		public int CampoCantidad {
			get { return _campoCantidad; }
			set {
				_campoCantidad = value;
			}

		}

		private int _campoValorTotal;
		
		public int CampoValorTotal {
			get { return _campoValorTotal; }
			set {
				_campoValorTotal = value;
			}

		}

		private int _orden;
		
		public int Orden {
			get { return _orden; }
			set {
				_orden = value;
			}

		}

		private string _enviarCaracter;
		
		public string EnviarCaracter {
			get { return _enviarCaracter; }
			set {
				_enviarCaracter = value;
			}

		}

		#endregion

		#region Navigation Properties
		private Inventarios_Balanzas_NoRef _inventarios_Balanzas;


		/// <summary>
		/// Unlike the tracked class, assigning this reference does not update IdBalanza or add this
		/// object to any collection, so the caller must keep the key and the reference consistent.
		/// The property is virtual, so a subclass can override it.
		/// </summary>
		public virtual Inventarios_Balanzas_NoRef Inventarios_Balanzas {
			get { return _inventarios_Balanzas; }
			set {
				_inventarios_Balanzas = value;
			}
		}
		#endregion

	}
	
}
