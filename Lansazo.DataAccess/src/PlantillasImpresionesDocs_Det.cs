/*
 * Represents one detail row as a serializable entity. It holds nullable layout, font, border,
 * color and content values, plus three foreign keys with a matching navigation property for each.
 * Each primitive setter stores a new value only when it differs from the old one, then calls
 * OnPropertyChanged. That call marks the ChangeTracker Modified unless the row is Added or
 * Deleted, and raises PropertyChanged. Keys and navigation properties keep each other in step.
 * Assigning a navigation property runs a Fixup method that moves this row between the old and new
 * parent's PlantillasImpresionesDocs_Det collections and copies the parent's key. Setting a key
 * that no longer matches the loaded parent detaches that parent. During DataContract
 * deserialization, IsDeserializing suspends both directions.
 */
namespace Lansazo.DataAccess
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	
	
	[DataContract(IsReference=true)]
	public partial class PlantillasImpresionesDocs_Det : IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// Key of this row itself; unlike the other key fields it is not nullable and no navigation
		/// property is tied to it.
		/// </summary>
		private System.Int32 _IdPlantillaDet;
		/// <summary>
		/// Foreign key kept in step with _PlantillasImpresionesDocs through the IdPlantilla setter
		/// and FixupPlantillasImpresionesDocs.
		/// </summary>
		private System.Nullable<System.Int32> _IdPlantilla;
		/// <summary>
		/// Foreign key kept in step with _PlantillasImpresionesDocs_Controles through the IdControl
		/// setter and its fixup.
		/// </summary>
		private System.Nullable<System.Int32> _IdControl;
		private System.Nullable<System.Int32> _TipoSeccion;
		private string _NomObjeto;
		private string _NomControl;
		private System.Nullable<System.Int32> _PosSuperior;
		private System.Nullable<System.Int32> _PosIzquierda;
		private System.Nullable<System.Int32> _PosAncho;
		private System.Nullable<System.Int32> _PosAlto;
		private string _FuenteTipo;
		private System.Nullable<System.Int32> _FuenteTamano;
		private System.Nullable<System.Boolean> _FuenteNegrilla;
		private System.Nullable<System.Int16> _FuenteAlineacion;
		private System.Nullable<System.Boolean> _FuenteSubrayado;
		private System.Nullable<System.Boolean> _FuenteInclinado;
		private string _FuenteColor;
		private System.Nullable<System.Boolean> _EsVisible;
		private System.Nullable<System.Int16> _BordeEstilo;
		private System.Nullable<System.Int16> _BordeAncho;
		private string _Valor;
		private string _ColorBorde;
		private string _ColorFondo;
		private System.Nullable<System.Int16> _EstiloFondo;
		private string _InfoAdicional;
		private string _Titulo;
		/// <summary>
		/// Foreign key whose counterpart on the parent is IdRecurso, not IdImagen; it is kept in
		/// step with _Parametros_Recursos.
		/// </summary>
		private System.Nullable<System.Int32> _IdImagen;
		private System.Nullable<System.Int16> _NumDecimales;
		private System.Nullable<System.Int32> _Orden;
		private string _DireccionUrl;
		private string _Formato;
		/// <summary>
		/// Navigation fields are only written through their properties so that the fixup methods
		/// run.
		/// </summary>
		private Parametros_Recursos _Parametros_Recursos;
		private PlantillasImpresionesDocs_Controles _PlantillasImpresionesDocs_Controles;
		private PlantillasImpresionesDocs _PlantillasImpresionesDocs;
		
		
		#region Factory Method

		/// <summary>
		/// Nothing is initialised here; the change tracker is created lazily on first access to
		/// ChangeTracker.
		/// </summary>
		public PlantillasImpresionesDocs_Det()
		{
		}
		#endregion

		#region Primitive Properties
		[DataMember]
		public System.Int32 IdPlantillaDet
		{
			get { return _IdPlantillaDet; }
			// Assigning the current value again is a no-op: no event fires and the tracker state
			// is left alone.
			set { if (_IdPlantillaDet != value)
				{
					_IdPlantillaDet = value;
					OnPropertyChanged("IdPlantillaDet");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> IdPlantilla
		{
			get { return _IdPlantilla; }
			set
			{
				// The lifted comparison treats null and null as equal, so clearing an already-null
				// key does nothing.
				if (_IdPlantilla != value)
				{
					if (!IsDeserializing && PlantillasImpresionesDocs != null && PlantillasImpresionesDocs.IdPlantilla != value)
					{
						PlantillasImpresionesDocs = null;
					}
					
					// The new key is stored after the detach, so it overwrites the null written by
					// the fixup's own recursive call.
					_IdPlantilla = value;
					
					OnPropertyChanged("IdPlantilla");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> IdControl
		{
			get { return _IdControl; }
			set
			{
				if (_IdControl != value)
				{
					// The control link matches on IdControl; a
					// mismatch clears the navigation property before the new key is stored.
					if (!IsDeserializing && PlantillasImpresionesDocs_Controles != null && PlantillasImpresionesDocs_Controles.IdControl != value)
					{
						// As with IdPlantilla, the fixup triggered here nulls IdControl first,
						// then the following assignment stores the requested value.
						PlantillasImpresionesDocs_Controles = null;
					}
					
					_IdControl = value;
					
					OnPropertyChanged("IdControl");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> TipoSeccion
		{
			get { return _TipoSeccion; }
			set { if (_TipoSeccion != value)
				{
					_TipoSeccion = value;
					OnPropertyChanged("TipoSeccion");
				}
			}
		}
		
		[DataMember]
		public string NomObjeto
		{
			get { return _NomObjeto; }
			set { if (_NomObjeto != value)
				{
					_NomObjeto = value;
					OnPropertyChanged("NomObjeto");
				}
			}
		}
		
		[DataMember]
		public string NomControl
		{
			get { return _NomControl; }
			set { if (_NomControl != value)
				{
					_NomControl = value;
					OnPropertyChanged("NomControl");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> PosSuperior
		{
			get { return _PosSuperior; }
			set { if (_PosSuperior != value)
				{
					_PosSuperior = value;
					OnPropertyChanged("PosSuperior");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> PosIzquierda
		{
			get { return _PosIzquierda; }
			set { if (_PosIzquierda != value)
				{
					_PosIzquierda = value;
					OnPropertyChanged("PosIzquierda");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> PosAncho
		{
			get { return _PosAncho; }
			set { if (_PosAncho != value)
				{
					_PosAncho = value;
					OnPropertyChanged("PosAncho");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> PosAlto
		{
			get { return _PosAlto; }
			set { if (_PosAlto != value)
				{
					_PosAlto = value;
					OnPropertyChanged("PosAlto");
				}
			}
		}
		
		[DataMember]
		public string FuenteTipo
		{
			get { return _FuenteTipo; }
			set { if (_FuenteTipo != value)
				{
					_FuenteTipo = value;
					OnPropertyChanged("FuenteTipo");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> FuenteTamano
		{
			get { return _FuenteTamano; }
			set { if (_FuenteTamano != value)
				{
					_FuenteTamano = value;
					OnPropertyChanged("FuenteTamano");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Boolean> FuenteNegrilla
		{
			get { return _FuenteNegrilla; }
			set { if (_FuenteNegrilla != value)
				{
					_FuenteNegrilla = value;
					OnPropertyChanged("FuenteNegrilla");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int16> FuenteAlineacion
		{
			get { return _FuenteAlineacion; }
			set { if (_FuenteAlineacion != value)
				{
					_FuenteAlineacion = value;
					OnPropertyChanged("FuenteAlineacion");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Boolean> FuenteSubrayado
		{
			get { return _FuenteSubrayado; }
			set { if (_FuenteSubrayado != value)
				{
					_FuenteSubrayado = value;
					OnPropertyChanged("FuenteSubrayado");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Boolean> FuenteInclinado
		{
			get { return _FuenteInclinado; }
			set { if (_FuenteInclinado != value)
				{
					_FuenteInclinado = value;
					OnPropertyChanged("FuenteInclinado");
				}
			}
		}
		
		[DataMember]
		public string FuenteColor
		{
			get { return _FuenteColor; }
			set { if (_FuenteColor != value)
				{
					_FuenteColor = value;
					OnPropertyChanged("FuenteColor");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Boolean> EsVisible
		{
			get { return _EsVisible; }
			set { if (_EsVisible != value)
				{
					_EsVisible = value;
					OnPropertyChanged("EsVisible");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int16> BordeEstilo
		{
			get { return _BordeEstilo; }
			set { if (_BordeEstilo != value)
				{
					_BordeEstilo = value;
					OnPropertyChanged("BordeEstilo");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int16> BordeAncho
		{
			get { return _BordeAncho; }
			set { if (_BordeAncho != value)
				{
					_BordeAncho = value;
					OnPropertyChanged("BordeAncho");
				}
			}
		}
		
		[DataMember]
		public string Valor
		{
			get { return _Valor; }
			set { if (_Valor != value)
				{
					_Valor = value;
					OnPropertyChanged("Valor");
				}
			}
		}
		
		[DataMember]
		public string ColorBorde
		{
			get { return _ColorBorde; }
			set { if (_ColorBorde != value)
				{
					_ColorBorde = value;
					OnPropertyChanged("ColorBorde");
				}
			}
		}
		
		[DataMember]
		public string ColorFondo
		{
			get { return _ColorFondo; }
			set { if (_ColorFondo != value)
				{
					_ColorFondo = value;
					OnPropertyChanged("ColorFondo");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int16> EstiloFondo
		{
			get { return _EstiloFondo; }
			set { if (_EstiloFondo != value)
				{
					_EstiloFondo = value;
					OnPropertyChanged("EstiloFondo");
				}
			}
		}
		
		[DataMember]
		public string InfoAdicional
		{
			get { return _InfoAdicional; }
			set { if (_InfoAdicional != value)
				{
					_InfoAdicional = value;
					OnPropertyChanged("InfoAdicional");
				}
			}
		}
		
		[DataMember]
		public string Titulo
		{
			get { return _Titulo; }
			set { if (_Titulo != value)
				{
					_Titulo = value;
					OnPropertyChanged("Titulo");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> IdImagen
		{
			get { return _IdImagen; }
			set
			{
				if (_IdImagen != value)
				{
					// The mismatch test reads Parametros_Recursos.IdRecurso, so a resource whose
					// IdRecurso equals the new IdImagen stays attached.
					if (!IsDeserializing && Parametros_Recursos != null && Parametros_Recursos.IdRecurso != value)
					{
						Parametros_Recursos = null;
					}
					
					_IdImagen = value;
					
					OnPropertyChanged("IdImagen");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int16> NumDecimales
		{
			get { return _NumDecimales; }
			set { if (_NumDecimales != value)
				{
					_NumDecimales = value;
					OnPropertyChanged("NumDecimales");
				}
			}
		}
		
		[DataMember]
		public System.Nullable<System.Int32> Orden
		{
			get { return _Orden; }
			set { if (_Orden != value)
				{
					_Orden = value;
					OnPropertyChanged("Orden");
				}
			}
		}
		
		[DataMember]
		public string DireccionUrl
		{
			get { return _DireccionUrl; }
			set { if (_DireccionUrl != value)
				{
					_DireccionUrl = value;
					OnPropertyChanged("DireccionUrl");
				}
			}
		}
		
		[DataMember]
		public string Formato
		{
			get { return _Formato; }
			set { if (_Formato != value)
				{
					_Formato = value;
					OnPropertyChanged("Formato");
				}
			}
		}
		
		#endregion

		#region Navigation Properties
		
		[DataMember]
		public Parametros_Recursos Parametros_Recursos
		{
			get { return _Parametros_Recursos; }
			set
			{
				// Identity comparison: assigning the same instance is ignored, but an equal yet
				// distinct instance still runs the fixup.
				if (!ReferenceEquals(_Parametros_Recursos, value))
				{
					var previousValue = _Parametros_Recursos;
					_Parametros_Recursos = value;
					// The fixup runs after the field is written because it reads the property to
					// find the new parent, and it needs the old parent passed in to remove this
					// row from it.
					FixupParametros_Recursos(previousValue);
					OnPropertyChanged("Parametros_Recursos");
				}
			}
		}		
		
		[DataMember]
		public PlantillasImpresionesDocs_Controles PlantillasImpresionesDocs_Controles
		{
			get { return _PlantillasImpresionesDocs_Controles; }
			set
			{
				if (!ReferenceEquals(_PlantillasImpresionesDocs_Controles, value))
				{
					var previousValue = _PlantillasImpresionesDocs_Controles;
					_PlantillasImpresionesDocs_Controles = value;
					FixupPlantillasImpresionesDocs_Controles(previousValue);
					OnPropertyChanged("PlantillasImpresionesDocs_Controles");
				}
			}
		}		
		
		[DataMember]
		public PlantillasImpresionesDocs PlantillasImpresionesDocs
		{
			get { return _PlantillasImpresionesDocs; }
			set
			{
				if (!ReferenceEquals(_PlantillasImpresionesDocs, value))
				{
					var previousValue = _PlantillasImpresionesDocs;
					_PlantillasImpresionesDocs = value;
					FixupPlantillasImpresionesDocs(previousValue);
					OnPropertyChanged("PlantillasImpresionesDocs");
				}
			}
		}		

		#endregion
		#region ChangeTracking
	
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Implemented explicitly, so handlers can only subscribe through an INotifyPropertyChanged
		/// reference; the backing event stays private.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Every caller in this class passes the name explicitly. The CallerMemberName default only
		/// applies to calls that omit the argument.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberNameAttribute] String propertyName = null)
		{
			// Added and Deleted take priority over Modified, so editing a new or deleted row keeps
			// its pending insert or delete.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
		
		#region ObjectState

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{
				// The setter accepts null; the next read then creates a fresh tracker, so this
				// getter never returns null.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
				}
				return _changeTracker;
			}
			set
			{
				_changeTracker = value;
			}
		}
		private ObjectChangeTracker _changeTracker;
		
		/// <summary>
		/// True only between the two serializer callbacks below; setters and fixups check it to
		/// leave incoming keys and references untouched.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
		
		/// <summary>
		/// Invoked by the DataContract serializer before any member is populated.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		/// <summary>
		/// Invoked after all members are populated. From then on, key and navigation changes
		/// synchronise again, and change tracking is switched on.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		#endregion
		
		#region Association Fixup
		
		/// <summary>
		/// Detaches this row from the previous resource's collection, attaches it to the current
		/// one, and copies IdRecurso into IdImagen. The copied key matches, so the IdImagen setter
		/// does not clear the reference again. Callers here use the default skipKeys of false, so
		/// removing the resource also nulls IdImagen.
		/// </summary>
		private void FixupParametros_Recursos(Parametros_Recursos previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null)
			{
				// Removal happens only when the row is present in the old parent's collection.
				if (previousValue.PlantillasImpresionesDocs_Det.Contains(this))
				{
					previousValue.PlantillasImpresionesDocs_Det.Remove(this);
				}
			}
			
			if (Parametros_Recursos != null)
			{
				Parametros_Recursos.PlantillasImpresionesDocs_Det.Add(this);
				// This assignment goes through the IdImagen setter and raises its own notification
				// when the key actually changes.
				IdImagen = Parametros_Recursos.IdRecurso;
			}
			else if (!skipKeys)
			{
				// skipKeys lets a caller drop the reference while keeping the stored key; with the
				// default it is cleared.
				IdImagen = null;
			}
		}
		
		/// <summary>
		/// Works like FixupParametros_Recursos but for the control parent. It copies IdControl, so
		/// the IdControl setter sees a matching parent and keeps it.
		/// </summary>
		private void FixupPlantillasImpresionesDocs_Controles(PlantillasImpresionesDocs_Controles previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null)
			{
				if (previousValue.PlantillasImpresionesDocs_Det.Contains(this))
				{
					previousValue.PlantillasImpresionesDocs_Det.Remove(this);
				}
			}
			
			if (PlantillasImpresionesDocs_Controles != null)
			{
				PlantillasImpresionesDocs_Controles.PlantillasImpresionesDocs_Det.Add(this);
				IdControl = PlantillasImpresionesDocs_Controles.IdControl;
			}
			else if (!skipKeys)
			{
				IdControl = null;
			}
		}
		
		/// <summary>
		/// Works like the other fixups for the owning PlantillasImpresionesDocs. Assigning a parent
		/// adds this row to its collection and adopts its IdPlantilla; assigning null clears
		/// IdPlantilla.
		/// </summary>
		private void FixupPlantillasImpresionesDocs(PlantillasImpresionesDocs previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null)
			{
				if (previousValue.PlantillasImpresionesDocs_Det.Contains(this))
				{
					previousValue.PlantillasImpresionesDocs_Det.Remove(this);
				}
			}
			
			if (PlantillasImpresionesDocs != null)
			{
				PlantillasImpresionesDocs.PlantillasImpresionesDocs_Det.Add(this);
				// The parent's key is read after it is added, so a parent whose IdPlantilla is
				// null leaves this key null as well.
				IdPlantilla = PlantillasImpresionesDocs.IdPlantilla;
			}
			else if (!skipKeys)
			{
				IdPlantilla = null;
			}
		}
		
		#endregion
				
	
		#endregion
	}
}
