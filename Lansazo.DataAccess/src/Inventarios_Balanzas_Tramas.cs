/*
 * Holds one Inventarios_Balanzas_Tramas record as a WCF data contract and keeps it consistent with
 * its parent Inventarios_Balanzas object. Each property setter does nothing when the value is
 * unchanged; otherwise it stores the value and calls OnPropertyChanged, which moves the
 * ChangeTracker to Modified and raises PropertyChanged. Setting the Inventarios_Balanzas reference
 * runs FixupInventarios_Balanzas, which moves this object between the parents'
 * Inventarios_Balanzas_Tramas collections and copies the parent key into IdBalanza. The serializer
 * callbacks raise IsDeserializing, which switches off both the fixup and the key check.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ServiceModel;
using System;
namespace Lansazo.DataAccess {
	/// <summary>
	/// IsReference=true keeps object identity during serialization, so the parent and this object
	/// can refer to each other without being duplicated.
	/// </summary>
	[DataContract(IsReference=true)]
	public class Inventarios_Balanzas_Tramas: IObjectWithEstate, INotifyPropertyChanged {
		#region Primitive Properties
		private int _idTrama;
		[DataMember]

		public int IdTrama {
			get { return _idTrama; }
			set {
				if (_idTrama != value) {

					_idTrama = value;
					OnPropertyChanged("IdTrama");
				}

			}
		}

		private int _idBalanza;
		[DataMember]

		public int IdBalanza {
			get { return _idBalanza; }
			set {
				if (_idBalanza != value) {
					// While deserializing, the parent reference is left alone so that restoring
					// the stored key cannot drop a reference from the same payload.
					if (!IsDeserializing) {
						// Clearing the reference only when the new key differs from the parent's
						// key keeps the key and the reference in agreement. Setting it to null
						// runs the fixup, which removes this object from the old parent's
						// collection.
						if ((Inventarios_Balanzas != null) && (value != Inventarios_Balanzas.IdBalanza)) {
							Inventarios_Balanzas = null;
						}
					}
					_idBalanza = value;
					OnPropertyChanged("IdBalanza");
				}

			}
		}

		private string _descripcion;
		[DataMember]

		public string Descripcion {
			get { return _descripcion; }
			set {
				if (_descripcion != value) {

					_descripcion = value;
					OnPropertyChanged("Descripcion");
				}

			}
		}

		private string _formatoCaracteres;
		[DataMember]

		public string FormatoCaracteres {
			get { return _formatoCaracteres; }
			set {
				if (_formatoCaracteres != value) {

					_formatoCaracteres = value;
					OnPropertyChanged("FormatoCaracteres");
				}

			}
		}

		private System.Nullable<int> _controlCampo;
		[DataMember]

		public System.Nullable<int> ControlCampo {
			get { return _controlCampo; }
			set {
				if (_controlCampo != value) {

					_controlCampo = value;
					OnPropertyChanged("ControlCampo");
				}

			}
		}

		private string _controlCaracter;
		[DataMember]

		public string ControlCaracter {
			get { return _controlCaracter; }
			set {
				if (_controlCaracter != value) {

					_controlCaracter = value;
					OnPropertyChanged("ControlCaracter");
				}

			}
		}

		private System.Nullable<int> _correctoCampo;
		[DataMember]

		public System.Nullable<int> CorrectoCampo {
			get { return _correctoCampo; }
			set {
				if (_correctoCampo != value) {

					_correctoCampo = value;
					OnPropertyChanged("CorrectoCampo");
				}

			}
		}

		private string _correctoCaracter;
		[DataMember]

		public string CorrectoCaracter {
			get { return _correctoCaracter; }
			set {
				if (_correctoCaracter != value) {

					_correctoCaracter = value;
					OnPropertyChanged("CorrectoCaracter");
				}

			}
		}

		private int _campoValorUnit;
		[DataMember]

		public int CampoValorUnit {
			get { return _campoValorUnit; }
			set {
				if (_campoValorUnit != value) {

					_campoValorUnit = value;
					OnPropertyChanged("CampoValorUnit");
				}

			}
		}

		private int _campoUnidad;
		[DataMember]

		public int CampoUnidad {
			get { return _campoUnidad; }
			set {
				if (_campoUnidad != value) {

					_campoUnidad = value;
					OnPropertyChanged("CampoUnidad");
				}

			}
		}

		private int _campoCantidad;
		[DataMember]

		public int CampoCantidad {
			get { return _campoCantidad; }
			set {
				if (_campoCantidad != value) {

					_campoCantidad = value;
					OnPropertyChanged("CampoCantidad");
				}

			}
		}

		private int _campoValorTotal;
		[DataMember]

		public int CampoValorTotal {
			get { return _campoValorTotal; }
			set {
				if (_campoValorTotal != value) {

					_campoValorTotal = value;
					OnPropertyChanged("CampoValorTotal");
				}

			}
		}

		private int _orden;
		[DataMember]

		public int Orden {
			get { return _orden; }
			set {
				if (_orden != value) {

					_orden = value;
					OnPropertyChanged("Orden");
				}

			}
		}

		private string _enviarCaracter;
		[DataMember]

		public string EnviarCaracter {
			get { return _enviarCaracter; }
			set {
				if (_enviarCaracter != value) {

					_enviarCaracter = value;
					OnPropertyChanged("EnviarCaracter");
				}

			}
		}

		#endregion

		#region Navigation Properties
		private Inventarios_Balanzas _inventarios_Balanzas;

		[DataMember]
		public Inventarios_Balanzas Inventarios_Balanzas {
			get { return _inventarios_Balanzas; }
			set {
				// Captured before the assignment so the fixup can still detach this object from
				// the old parent.
				var previousValue = _inventarios_Balanzas;
				if (_inventarios_Balanzas != value) {
					_inventarios_Balanzas = value;
					// The fixup runs before this property's own notification. For example,
					// assigning a parent with IdBalanza 7 first raises "IdBalanza" through the key
					// setter, then "Inventarios_Balanzas". The key then matches the new parent, so
					// the key setter does not clear the reference again.
					FixupInventarios_Balanzas(previousValue);
					OnPropertyChanged("Inventarios_Balanzas");
				}
			}
		}
		#endregion

		#region ChangeTracking

		#region INotifyPropertyChanged

		private event PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// The event is implemented explicitly, so subscribers must reach it through the
		/// INotifyPropertyChanged interface.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
			// Unchanged becomes Modified, while Added and Deleted stay as they are, so a pending
			// insert or delete is not turned into an update.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted) {
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			if ((_propertyChanged != null)) {
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		#region ObjectChangeTracker
		private ObjectChangeTracker _changeTracker;

		[DataMember]
		public ObjectChangeTracker ChangeTracker {
			// Created on first read, so this getter never returns null, even after null has been
			// assigned.
			get {
				if ((_changeTracker == null)) {
					_changeTracker = new ObjectChangeTracker();
				}
				return _changeTracker;
			}
			set {
				_changeTracker = value;
			}
		}
		private bool _isDeserializing;
		protected bool IsDeserializing {
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context) {
			IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context) {
			IsDeserializing = false;
			// Tracking is switched on only once every member has been restored.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		private void FixupInventarios_Balanzas(Inventarios_Balanzas previousValue) {
			// While deserializing, the parent and its collection arrive as serialized, so this
			// fixup would add this object to the collection a second time.
			if(IsDeserializing) {
				return;
			}
			// The Contains check means a previous parent that no longer lists this object is left
			// untouched.
			if ((previousValue != null) && previousValue.Inventarios_Balanzas_Tramas.Contains(this)) {
				previousValue.Inventarios_Balanzas_Tramas.Remove(this);
			}
			if (Inventarios_Balanzas != null) {
				Inventarios_Balanzas.Inventarios_Balanzas_Tramas.Add(this);
				// Goes through the IdBalanza setter, so it also marks this object Modified when
				// the key changes.
				IdBalanza = Inventarios_Balanzas.IdBalanza;
			}
		}
		#endregion
		#endregion
	}
}
