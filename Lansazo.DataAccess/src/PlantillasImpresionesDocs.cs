/*
 * Holds one row of scalar settings plus its related objects as a self-tracking data contract.
 * Scalar setters skip equal values; otherwise they store the value and call OnPropertyChanged,
 * which marks the ChangeTracker state and raises PropertyChanged. The reference and collection
 * members are kept in step with the other side by the Fixup methods: the single reference mirrors
 * IdTipoPlantilla, and each collection's CollectionChanged handler sets or clears the
 * back-reference on its items. The serialization callbacks toggle IsDeserializing, which turns the
 * fixups off while the serializer rebuilds the graph and enables change tracking once it finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference=true makes the DataContractSerializer keep object identity, so the cycles formed
	/// here (this object in a related object's collection, that object pointing back) serialize
	/// once instead of recursing, and shared objects stay shared after a round trip.
	/// </summary>
	[DataContract(IsReference=true)]
	public class PlantillasImpresionesDocs: IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields are reached through the properties, whose setters do the change marking;
		/// writing a field directly skips PropertyChanged and leaves the tracker state untouched.
		/// </summary>
		private Int32 _IdPlantilla;
		private Int32 _IdDocumento;
		private String _NomPlantilla;
		private String _NomClaseFormulario;
		private String _NomClaseImpresion;
		private String _NomImpresora;
		private String _Descripcion;
		private Boolean _EsSistema;
		private Boolean _EsQuitarEspacios;
		private Boolean _EsTotalUltPagina;
		private String _PaperSource;
		private Nullable<Decimal> _MarginLeft;
		private Nullable<Decimal> _MarginRight;
		private Nullable<Decimal> _MarginTop;
		private Nullable<Decimal> _MarginBottom;
		private Nullable<Boolean> _Orientation;
		private String _FinalCaracteres;
		private Nullable<Int32> _Interlineado;
		private Nullable<Boolean> _EsEspaFijoMov;
		private String _OrdenarPorMov;
		private String _OrdenarPorCont;
		private Nullable<Decimal> _CustomHeight;
		private Nullable<Decimal> _CustomWidth;
		private Nullable<Int32> _IdTipoPlantilla;
		private String _FiltrarPorMov;
		private String _FiltrarPorCont;
		private Boolean _EsEncabPrintFirstPage;
		private Boolean _EsTotalPorOrden;
		/// <summary>
		/// Single related object; its IdTipoPlantilla is copied into this object's IdTipoPlantilla
		/// by FixupPlantillasImpresionesDocs_Tipos_Tipos.
		/// </summary>
		private PlantillasImpresionesDocs_Tipos _PlantillasImpresionesDocs_Tipos;
		/// <summary>
		/// The three collections start null and are created on first read by their getters, which
		/// also attach the matching Fixup handler.
		/// </summary>
		private TrackableCollection<PlantillasImpresionesDocs_Tipos> _PlantillasImpresionesDocs_Tipos1;
		private TrackableCollection<PlantillasImpresionesDocs_Det> _PlantillasImpresionesDocs_Det;
		private TrackableCollection<Documentos> _Documentos;
		
		public PlantillasImpresionesDocs()
		{
		}
		
		[DataMember]
		public Int32 IdPlantilla
		{
			get
			{
				return _IdPlantilla;
			}
			set
			{
				// Comparing first means assigning the current value raises no event and does not
				// move the entity to Modified.
				if (Object.Equals(value, _IdPlantilla))
					return;
					
				_IdPlantilla = value;
				OnPropertyChanged("IdPlantilla");
			}
		}
		
		[DataMember]
		public Int32 IdDocumento
		{
			get
			{
				return _IdDocumento;
			}
			set
			{
				if (Object.Equals(value, _IdDocumento))
					return;
					
				_IdDocumento = value;
				OnPropertyChanged("IdDocumento");
			}
		}
		
		[DataMember]
		public String NomPlantilla
		{
			get
			{
				return _NomPlantilla;
			}
			set
			{
				// For strings Object.Equals compares contents, so assigning an equal string
				// instance, or null over null, returns here without marking anything.
				if (Object.Equals(value, _NomPlantilla))
					return;
					
				_NomPlantilla = value;
				OnPropertyChanged("NomPlantilla");
			}
		}
		
		[DataMember]
		public String NomClaseFormulario
		{
			get
			{
				return _NomClaseFormulario;
			}
			set
			{
				if (Object.Equals(value, _NomClaseFormulario))
					return;
					
				_NomClaseFormulario = value;
				OnPropertyChanged("NomClaseFormulario");
			}
		}
		
		[DataMember]
		public String NomClaseImpresion
		{
			get
			{
				return _NomClaseImpresion;
			}
			set
			{
				if (Object.Equals(value, _NomClaseImpresion))
					return;
					
				_NomClaseImpresion = value;
				OnPropertyChanged("NomClaseImpresion");
			}
		}
		
		[DataMember]
		public String NomImpresora
		{
			get
			{
				return _NomImpresora;
			}
			set
			{
				if (Object.Equals(value, _NomImpresora))
					return;
					
				_NomImpresora = value;
				OnPropertyChanged("NomImpresora");
			}
		}
		
		[DataMember]
		public String Descripcion
		{
			get
			{
				return _Descripcion;
			}
			set
			{
				if (Object.Equals(value, _Descripcion))
					return;
					
				_Descripcion = value;
				OnPropertyChanged("Descripcion");
			}
		}
		
		[DataMember]
		public Boolean EsSistema
		{
			get
			{
				return _EsSistema;
			}
			set
			{
				if (Object.Equals(value, _EsSistema))
					return;
					
				_EsSistema = value;
				OnPropertyChanged("EsSistema");
			}
		}
		
		[DataMember]
		public Boolean EsQuitarEspacios
		{
			get
			{
				return _EsQuitarEspacios;
			}
			set
			{
				if (Object.Equals(value, _EsQuitarEspacios))
					return;
					
				_EsQuitarEspacios = value;
				OnPropertyChanged("EsQuitarEspacios");
			}
		}
		
		[DataMember]
		public Boolean EsTotalUltPagina
		{
			get
			{
				return _EsTotalUltPagina;
			}
			set
			{
				if (Object.Equals(value, _EsTotalUltPagina))
					return;
					
				_EsTotalUltPagina = value;
				OnPropertyChanged("EsTotalUltPagina");
			}
		}
		
		[DataMember]
		public String PaperSource
		{
			get
			{
				return _PaperSource;
			}
			set
			{
				if (Object.Equals(value, _PaperSource))
					return;
					
				_PaperSource = value;
				OnPropertyChanged("PaperSource");
			}
		}
		
		[DataMember]
		public Nullable<Decimal> MarginLeft
		{
			get
			{
				return _MarginLeft;
			}
			set
			{
				// Nullable values are boxed, so null equals null, and decimal equality is numeric:
				// setting 1.00m over 1.0m counts as no change.
				if (Object.Equals(value, _MarginLeft))
					return;
					
				_MarginLeft = value;
				OnPropertyChanged("MarginLeft");
			}
		}
		
		[DataMember]
		public Nullable<Decimal> MarginRight
		{
			get
			{
				return _MarginRight;
			}
			set
			{
				if (Object.Equals(value, _MarginRight))
					return;
					
				_MarginRight = value;
				OnPropertyChanged("MarginRight");
			}
		}
		
		[DataMember]
		public Nullable<Decimal> MarginTop
		{
			get
			{
				return _MarginTop;
			}
			set
			{
				if (Object.Equals(value, _MarginTop))
					return;
					
				_MarginTop = value;
				OnPropertyChanged("MarginTop");
			}
		}
		
		[DataMember]
		public Nullable<Decimal> MarginBottom
		{
			get
			{
				return _MarginBottom;
			}
			set
			{
				if (Object.Equals(value, _MarginBottom))
					return;
					
				_MarginBottom = value;
				OnPropertyChanged("MarginBottom");
			}
		}
		
		[DataMember]
		public Nullable<Boolean> Orientation
		{
			get
			{
				return _Orientation;
			}
			set
			{
				if (Object.Equals(value, _Orientation))
					return;
					
				_Orientation = value;
				OnPropertyChanged("Orientation");
			}
		}
		
		[DataMember]
		public String FinalCaracteres
		{
			get
			{
				return _FinalCaracteres;
			}
			set
			{
				if (Object.Equals(value, _FinalCaracteres))
					return;
					
				_FinalCaracteres = value;
				OnPropertyChanged("FinalCaracteres");
			}
		}
		
		[DataMember]
		public Nullable<Int32> Interlineado
		{
			get
			{
				return _Interlineado;
			}
			set
			{
				if (Object.Equals(value, _Interlineado))
					return;
					
				_Interlineado = value;
				OnPropertyChanged("Interlineado");
			}
		}
		
		[DataMember]
		public Nullable<Boolean> EsEspaFijoMov
		{
			get
			{
				return _EsEspaFijoMov;
			}
			set
			{
				if (Object.Equals(value, _EsEspaFijoMov))
					return;
					
				_EsEspaFijoMov = value;
				OnPropertyChanged("EsEspaFijoMov");
			}
		}
		
		[DataMember]
		public String OrdenarPorMov
		{
			get
			{
				return _OrdenarPorMov;
			}
			set
			{
				if (Object.Equals(value, _OrdenarPorMov))
					return;
					
				_OrdenarPorMov = value;
				OnPropertyChanged("OrdenarPorMov");
			}
		}
		
		[DataMember]
		public String OrdenarPorCont
		{
			get
			{
				return _OrdenarPorCont;
			}
			set
			{
				if (Object.Equals(value, _OrdenarPorCont))
					return;
					
				_OrdenarPorCont = value;
				OnPropertyChanged("OrdenarPorCont");
			}
		}
		
		[DataMember]
		public Nullable<Decimal> CustomHeight
		{
			get
			{
				return _CustomHeight;
			}
			set
			{
				if (Object.Equals(value, _CustomHeight))
					return;
					
				_CustomHeight = value;
				OnPropertyChanged("CustomHeight");
			}
		}
		
		[DataMember]
		public Nullable<Decimal> CustomWidth
		{
			get
			{
				return _CustomWidth;
			}
			set
			{
				if (Object.Equals(value, _CustomWidth))
					return;
					
				_CustomWidth = value;
				OnPropertyChanged("CustomWidth");
			}
		}
		
		[DataMember]
		public Nullable<Int32> IdTipoPlantilla
		{
			get
			{
				return _IdTipoPlantilla;
			}
			set
			{
				if (Object.Equals(value, _IdTipoPlantilla))
					return;
					
				// While deserializing, the serializer may set the key and the reference in either
				// order, so this consistency check is skipped to avoid clearing a reference that
				// was just restored.
				if (IsDeserializing == false)
				{
					if (PlantillasImpresionesDocs_Tipos != null)
					{
						// Trace with the reference's key 3 and a new value 5: the reference is set
						// to null, its fixup removes this from the old collection and sets
						// IdTipoPlantilla to null (raising a change), then this setter resumes and
						// stores 5, leaving key 5 with no reference.
						if (!Object.Equals(value, PlantillasImpresionesDocs_Tipos.IdTipoPlantilla))
							PlantillasImpresionesDocs_Tipos = null;
					}
				}
				
				_IdTipoPlantilla = value;
				OnPropertyChanged("IdTipoPlantilla");
			}
		}
		
		[DataMember]
		public String FiltrarPorMov
		{
			get
			{
				return _FiltrarPorMov;
			}
			set
			{
				if (Object.Equals(value, _FiltrarPorMov))
					return;
					
				_FiltrarPorMov = value;
				OnPropertyChanged("FiltrarPorMov");
			}
		}
		
		[DataMember]
		public String FiltrarPorCont
		{
			get
			{
				return _FiltrarPorCont;
			}
			set
			{
				if (Object.Equals(value, _FiltrarPorCont))
					return;
					
				_FiltrarPorCont = value;
				OnPropertyChanged("FiltrarPorCont");
			}
		}
		
		[DataMember]
		public Boolean EsEncabPrintFirstPage
		{
			get
			{
				return _EsEncabPrintFirstPage;
			}
			set
			{
				if (Object.Equals(value, _EsEncabPrintFirstPage))
					return;
					
				_EsEncabPrintFirstPage = value;
				OnPropertyChanged("EsEncabPrintFirstPage");
			}
		}
		
		[DataMember]
		public Boolean EsTotalPorOrden
		{
			get
			{
				return _EsTotalPorOrden;
			}
			set
			{
				if (Object.Equals(value, _EsTotalPorOrden))
					return;
					
				_EsTotalPorOrden = value;
				OnPropertyChanged("EsTotalPorOrden");
			}
		}
		
		[DataMember]
		public PlantillasImpresionesDocs_Tipos PlantillasImpresionesDocs_Tipos
		{
			get
			{
				return _PlantillasImpresionesDocs_Tipos;
			}
			set
			{
				if (Object.Equals(value, _PlantillasImpresionesDocs_Tipos))
					return;
					
				// The old value is kept so the fixup can take this object out of the previous
				// related object's collection.
				var previousValue = _PlantillasImpresionesDocs_Tipos;
				_PlantillasImpresionesDocs_Tipos = value;
				// Runs after the field is written because the fixup reads the new value through
				// the property.
				FixupPlantillasImpresionesDocs_Tipos_Tipos(previousValue);
				OnPropertyChanged("PlantillasImpresionesDocs_Tipos");
			}
		}
		
		[DataMember]
		public TrackableCollection<PlantillasImpresionesDocs_Tipos> PlantillasImpresionesDocs_Tipos1
		{
			get
			{
				// The getter never returns null; after the setter is given null, the next read
				// creates a fresh empty collection.
				if (_PlantillasImpresionesDocs_Tipos1 == null)
				{
					_PlantillasImpresionesDocs_Tipos1 = new TrackableCollection<PlantillasImpresionesDocs_Tipos>();
					_PlantillasImpresionesDocs_Tipos1.CollectionChanged += FixupPlantillasImpresionesDocs_Tipos1;
				}
				return _PlantillasImpresionesDocs_Tipos1;
			}
			set
			{
				if (!Object.Equals(_PlantillasImpresionesDocs_Tipos1, value))
				{
					// The handler moves from the old collection to the new one, so later edits on
					// the discarded collection no longer touch this object; items already inside
					// the assigned collection get no fixup here, since only later
					// CollectionChanged events reach the handler.
					if (_PlantillasImpresionesDocs_Tipos1 != null)
					{
						_PlantillasImpresionesDocs_Tipos1.CollectionChanged -= FixupPlantillasImpresionesDocs_Tipos1;
					}
					_PlantillasImpresionesDocs_Tipos1 = value;
					if (_PlantillasImpresionesDocs_Tipos1 != null)
					{
						_PlantillasImpresionesDocs_Tipos1.CollectionChanged += FixupPlantillasImpresionesDocs_Tipos1;
					}
					// Replacing a collection goes through OnPropertyChanged, so it also marks the
					// entity Modified unless it is Added or Deleted.
					OnPropertyChanged("PlantillasImpresionesDocs_Tipos1");
				}
			}
		}
		
		[DataMember]
		public TrackableCollection<PlantillasImpresionesDocs_Det> PlantillasImpresionesDocs_Det
		{
			get
			{
				if (_PlantillasImpresionesDocs_Det == null)
				{
					_PlantillasImpresionesDocs_Det = new TrackableCollection<PlantillasImpresionesDocs_Det>();
					_PlantillasImpresionesDocs_Det.CollectionChanged += FixupPlantillasImpresionesDocs_Det;
				}
				return _PlantillasImpresionesDocs_Det;
			}
			set
			{
				if (!Object.Equals(_PlantillasImpresionesDocs_Det, value))
				{
					if (_PlantillasImpresionesDocs_Det != null)
					{
						_PlantillasImpresionesDocs_Det.CollectionChanged -= FixupPlantillasImpresionesDocs_Det;
					}
					_PlantillasImpresionesDocs_Det = value;
					if (_PlantillasImpresionesDocs_Det != null)
					{
						_PlantillasImpresionesDocs_Det.CollectionChanged += FixupPlantillasImpresionesDocs_Det;
					}
					OnPropertyChanged("PlantillasImpresionesDocs_Det");
				}
			}
		}
		
		[DataMember]
		public TrackableCollection<Documentos> Documentos
		{
			get
			{
				if (_Documentos == null)
				{
					_Documentos = new TrackableCollection<Documentos>();
					_Documentos.CollectionChanged += FixupDocumentos;
				}
				return _Documentos;
			}
			set
			{
				if (!Object.Equals(_Documentos, value))
				{
					if (_Documentos != null)
					{
						_Documentos.CollectionChanged -= FixupDocumentos;
					}
					_Documentos = value;
					if (_Documentos != null)
					{
						_Documentos.CollectionChanged += FixupDocumentos;
					}
					OnPropertyChanged("Documentos");
				}
			}
		}
		
		protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
		{
			// State rule: Added and Deleted are kept as they are, any other state becomes
			// Modified, so a new row is not turned into an update and a deleted row is not revived
			// by a property edit.
			if (ChangeTracker.State != EntityStateLocal.Added)
			{
				if (ChangeTracker.State != EntityStateLocal.Deleted)
				{
					ChangeTracker.State = EntityStateLocal.Modified;
				}
			}
			
			// With no subscribers only the tracker state changes.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#region INotifyPropertyChanged
		/// <summary>
		/// Explicit interface implementation: the event is only reachable through an
		/// INotifyPropertyChanged reference and forwards to the private event below.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				_propertyChanged += value;
			}
			remove
			{
				_propertyChanged -= value;
			}
		}
		
		private event PropertyChangedEventHandler _propertyChanged;
		#endregion
		
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Created on first read, so a fresh object or one given a null tracker still
				// yields a tracker, whose state OnPropertyChanged then reads.
				if (_ChangeTracker == null)
				{
					_ChangeTracker = new ObjectChangeTracker();
				}
				return _ChangeTracker;
			}
			set
			{
				_ChangeTracker = value;
			}
		}
		
		private ObjectChangeTracker _ChangeTracker;
		/// <summary>
		/// Set only by the two serialization callbacks below; the fixup methods and the
		/// IdTipoPlantilla setter read it to stand down while the graph is rebuilt.
		/// </summary>
		protected Boolean IsDeserializing { get; private set; }
		
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// Called by the serializer before any member is assigned.
			IsDeserializing = true;
		}
		
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			// After all members are set the flag is cleared and tracking turned on; links restored
			// during deserialization were not fixed up, since every fixup returned early while the
			// flag was set.
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		/// <summary>
		/// Keeps both ends of the single reference consistent; skipKeys only stops the key from
		/// being nulled when the reference is cleared, and the one call shown passes the default
		/// false.
		/// </summary>
		private void FixupPlantillasImpresionesDocs_Tipos_Tipos(PlantillasImpresionesDocs_Tipos previousValue, Boolean skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (previousValue != null)
			{
				// Detaches this from the previous related object's collection so it no longer
				// lists this object.
				if (previousValue.PlantillasImpresionesDocs.Contains(this))
				{
					previousValue.PlantillasImpresionesDocs.Remove(this);
				}
			}
			
			if (PlantillasImpresionesDocs_Tipos != null)
			{
				PlantillasImpresionesDocs_Tipos.PlantillasImpresionesDocs.Add(this);
				// A null IdTipoPlantilla compares unequal to any value, so a null key also
				// receives the related object's key.
				if (IdTipoPlantilla != PlantillasImpresionesDocs_Tipos.IdTipoPlantilla)
				{
					IdTipoPlantilla = PlantillasImpresionesDocs_Tipos.IdTipoPlantilla;
				}
			}
			else if (!skipKeys)
			{
				// Clearing the reference also clears the key, so IdTipoPlantilla never names a
				// related object that is no longer attached.
				IdTipoPlantilla = null;
			}
		}
		
		/// <summary>
		/// Makes each item added to PlantillasImpresionesDocs_Tipos1 point its
		/// PlantillasImpresionesDocs1 at this object, and detaches removed items.
		/// </summary>
		private void FixupPlantillasImpresionesDocs_Tipos1(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			// NewItems and OldItems are each checked because either one can be null depending on
			// the kind of collection change.
			if (e.NewItems != null)
			{
				foreach (PlantillasImpresionesDocs_Tipos item in e.NewItems)
				{
					item.PlantillasImpresionesDocs1 = this;
				}
			}
			
			if (e.OldItems != null)
			{
				foreach (PlantillasImpresionesDocs_Tipos item in e.OldItems)
				{
					// Only items still pointing at this are cleared, so an item already moved to
					// another owner keeps that owner when it leaves this collection.
					if (ReferenceEquals(item.PlantillasImpresionesDocs1, this))
					{
						item.PlantillasImpresionesDocs1 = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Same rule for PlantillasImpresionesDocs_Det: adding sets the item's
		/// PlantillasImpresionesDocs to this, and removing clears it only if it still refers here.
		/// </summary>
		private void FixupPlantillasImpresionesDocs_Det(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (PlantillasImpresionesDocs_Det item in e.NewItems)
				{
					item.PlantillasImpresionesDocs = this;
				}
			}
			
			if (e.OldItems != null)
			{
				foreach (PlantillasImpresionesDocs_Det item in e.OldItems)
				{
					if (ReferenceEquals(item.PlantillasImpresionesDocs, this))
					{
						item.PlantillasImpresionesDocs = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Same rule for Documentos: added items are pointed at this object, and removed ones are
		/// cleared only while they still point here, so an item moved elsewhere is not orphaned.
		/// </summary>
		private void FixupDocumentos(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (Documentos item in e.NewItems)
				{
					item.PlantillasImpresionesDocs = this;
				}
			}
			
			if (e.OldItems != null)
			{
				foreach (Documentos item in e.OldItems)
				{
					if (ReferenceEquals(item.PlantillasImpresionesDocs, this))
					{
						item.PlantillasImpresionesDocs = null;
					}
				}
			}
		}
	}
}
