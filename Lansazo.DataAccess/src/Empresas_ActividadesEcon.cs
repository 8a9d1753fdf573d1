/*
 * A serializable entity for an economic activity (Empresas_ActividadesEcon) that tracks its own
 * changes and keeps its relationships consistent from both sides. Every property setter first
 * compares the new value with the stored one; only a real change updates the field and calls
 * OnPropertyChanged, which marks the ChangeTracker as Modified and raises PropertyChanged. The
 * Ciudades reference and the collection properties are kept in step with their counterparts by the
 * Fixup methods, which run on reference assignment or on CollectionChanged. While the DataContract
 * serializer is populating the object, IsDeserializing is true, so these fixups are skipped until
 * OnDeserializedMethod clears the flag and turns change tracking on.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
	[DataContract(IsReference = true)]
	public partial class Empresas_ActividadesEcon : IObjectWithEstate, INotifyPropertyChanged
	{
		private int _idActividad;
		private string _nomActividad;
		private decimal? _valorTarifaIca;
		private string _agrupacion;
		private int? _versionAct;
		private int? _idActividadInt;
		private decimal? _valorTarifaCree;
		private decimal? _valorTarifaCree_Pers;
		private int? _idCiudad;
		private decimal? _valorTarifaIca_Pers;
		/// <summary>
		/// Navigation reference whose key is mirrored in _idCiudad; the IdCiudad setter and
		/// FixupCiudades keep the two consistent.
		/// </summary>
		private Ciudades _ciudades;
		/// <summary>
		/// These two collections form a self-referencing pair: an item added to one gets this
		/// entity added to its opposite collection by the matching fixup handler.
		/// </summary>
		private TrackableCollection<Empresas_ActividadesEcon> _empresas_ActividadesEcon1;
		private TrackableCollection<Empresas_ActividadesEcon> _empresas_ActividadesEcon2;
		/// <summary>
		/// All collection fields stay null until their getter or setter runs; the getter then
		/// creates the collection and attaches its fixup handler.
		/// </summary>
		private TrackableCollection<Clientes> _clientes;
		private TrackableCollection<Empresas> _empresas;
		private TrackableCollection<Empresas> _empresas1;
		private TrackableCollection<Empresas> _empresas2;
		private TrackableCollection<Empresas> _empresas3;

		public Empresas_ActividadesEcon()
		{
		}

		[DataMember()]
		public int IdActividad
		{
			get
			{
				return _idActividad;
			}
			set
			{
				// The equality check means assigning the current value raises no event and does
				// not move the entity to Modified.
				if (_idActividad != value)
				{
					_idActividad = value;
					OnPropertyChanged("IdActividad");
				}
			}
		}

		[DataMember()]
		public string NomActividad
		{
			get
			{
				return _nomActividad;
			}
			set
			{
				// String inequality compares text, so assigning an equal string held in a
				// different instance is ignored.
				if (_nomActividad != value)
				{
					_nomActividad = value;
					OnPropertyChanged("NomActividad");
				}
			}
		}

		[DataMember()]
		public decimal? ValorTarifaIca
		{
			get
			{
				return _valorTarifaIca;
			}
			set
			{
				// Lifted nullable comparison treats null and 0 as different, so changing null to
				// 0m counts as a change and marks the entity Modified.
				if (_valorTarifaIca != value)
				{
					_valorTarifaIca = value;
					OnPropertyChanged("ValorTarifaIca");
				}
			}
		}

		[DataMember()]
		public string Agrupacion
		{
			get
			{
				return _agrupacion;
			}
			set
			{
				if (_agrupacion != value)
				{
					_agrupacion = value;
					OnPropertyChanged("Agrupacion");
				}
			}
		}

		[DataMember()]
		public int? VersionAct
		{
			get
			{
				return _versionAct;
			}
			set
			{
				if (_versionAct != value)
				{
					_versionAct = value;
					OnPropertyChanged("VersionAct");
				}
			}
		}

		[DataMember()]
		public int? IdActividadInt
		{
			get
			{
				return _idActividadInt;
			}
			set
			{
				if (_idActividadInt != value)
				{
					_idActividadInt = value;
					OnPropertyChanged("IdActividadInt");
				}
			}
		}

		[DataMember()]
		public decimal? ValorTarifaCree
		{
			get
			{
				return _valorTarifaCree;
			}
			set
			{
				if (_valorTarifaCree != value)
				{
					_valorTarifaCree = value;
					OnPropertyChanged("ValorTarifaCree");
				}
			}
		}

		[DataMember()]
		public decimal? ValorTarifaCree_Pers
		{
			get
			{
				return _valorTarifaCree_Pers;
			}
			set
			{
				if (_valorTarifaCree_Pers != value)
				{
					_valorTarifaCree_Pers = value;
					OnPropertyChanged("ValorTarifaCree_Pers");
				}
			}
		}

		[DataMember()]
		public int? IdCiudad
		{
			get
			{
				return _idCiudad;
			}
			set
			{
				if (_idCiudad != value)
				{
					// This check is skipped during deserialization, because Ciudades and IdCiudad
					// may be filled in either order and must not clear each other.
					if (!IsDeserializing)
					{
						// Example: Ciudades.IdCiudad is 5 and IdCiudad is set to 7. Ciudades
						// becomes null, and FixupCiudades then resets IdCiudad to null through
						// this setter. Control then returns here, and the next line stores 7, so
						// the final key is 7 with no Ciudades.
						if (Ciudades != null && Ciudades.IdCiudad != value)
						{
							Ciudades = null;
						}
					}
					_idCiudad = value;
					OnPropertyChanged("IdCiudad");
				}
			}
		}

		[DataMember()]
		public decimal? ValorTarifaIca_Pers
		{
			get
			{
				return _valorTarifaIca_Pers;
			}
			set
			{
				if (_valorTarifaIca_Pers != value)
				{
					_valorTarifaIca_Pers = value;
					OnPropertyChanged("ValorTarifaIca_Pers");
				}
			}
		}

		[DataMember()]
		public Ciudades Ciudades
		{
			get
			{
				return _ciudades;
			}
			set
			{
				// Reference comparison: a different object with the same key still counts as a
				// change and runs the fixup.
				if (!ReferenceEquals(_ciudades, value))
				{
					var previousValue = _ciudades;
					// The field is assigned before FixupCiudades runs, because the fixup reads the
					// new value through the Ciudades property and receives the old one as its
					// argument.
					_ciudades = value;
					FixupCiudades(previousValue);
					OnPropertyChanged("Ciudades");
				}
			}
		}

		[DataMember()]
		public TrackableCollection<Empresas_ActividadesEcon> Empresas_ActividadesEcon1
		{
			get
			{
				// The collection is created on first read, so callers never see null, and it
				// always has its fixup handler attached.
				if (_empresas_ActividadesEcon1 == null)
				{
					_empresas_ActividadesEcon1 = new TrackableCollection<Empresas_ActividadesEcon>();
					_empresas_ActividadesEcon1.CollectionChanged += FixupEmpresas_ActividadesEcon1;
				}
				return _empresas_ActividadesEcon1;
			}
			set
			{
				if (!ReferenceEquals(_empresas_ActividadesEcon1, value))
				{
					// The handler is detached from the old collection so that later edits to it no
					// longer change this entity's relationships.
					if (_empresas_ActividadesEcon1 != null)
					{
						_empresas_ActividadesEcon1.CollectionChanged -= FixupEmpresas_ActividadesEcon1;
					}
					_empresas_ActividadesEcon1 = value;
					// Only later Add and Remove calls on the new collection raise fixups; items it
					// already holds are not linked back by this assignment.
					if (_empresas_ActividadesEcon1 != null)
					{
						_empresas_ActividadesEcon1.CollectionChanged += FixupEmpresas_ActividadesEcon1;
					}
					OnPropertyChanged("Empresas_ActividadesEcon1");
				}
			}
		}

		[DataMember()]
		public TrackableCollection<Empresas_ActividadesEcon> Empresas_ActividadesEcon2
		{
			get
			{
				if (_empresas_ActividadesEcon2 == null)
				{
					_empresas_ActividadesEcon2 = new TrackableCollection<Empresas_ActividadesEcon>();
					_empresas_ActividadesEcon2.CollectionChanged += FixupEmpresas_ActividadesEcon2;
				}
				return _empresas_ActividadesEcon2;
			}
			set
			{
				if (!ReferenceEquals(_empresas_ActividadesEcon2, value))
				{
					if (_empresas_ActividadesEcon2 != null)
					{
						_empresas_ActividadesEcon2.CollectionChanged -= FixupEmpresas_ActividadesEcon2;
					}
					_empresas_ActividadesEcon2 = value;
					if (_empresas_ActividadesEcon2 != null)
					{
						_empresas_ActividadesEcon2.CollectionChanged += FixupEmpresas_ActividadesEcon2;
					}
					OnPropertyChanged("Empresas_ActividadesEcon2");
				}
			}
		}

		[DataMember()]
		public TrackableCollection<Clientes> Clientes
		{
			get
			{
				if (_clientes == null)
				{
					_clientes = new TrackableCollection<Clientes>();
					_clientes.CollectionChanged += FixupClientes;
				}
				return _clientes;
			}
			set
			{
				if (!ReferenceEquals(_clientes, value))
				{
					if (_clientes != null)
					{
						_clientes.CollectionChanged -= FixupClientes;
					}
					_clientes = value;
					if (_clientes != null)
					{
						_clientes.CollectionChanged += FixupClientes;
					}
					OnPropertyChanged("Clientes");
				}
			}
		}

		[DataMember()]
		public TrackableCollection<Empresas> Empresas
		{
			get
			{
				if (_empresas == null)
				{
					_empresas = new TrackableCollection<Empresas>();
					_empresas.CollectionChanged += FixupEmpresas;
				}
				return _empresas;
			}
			set
			{
				if (!ReferenceEquals(_empresas, value))
				{
					if (_empresas != null)
					{
						_empresas.CollectionChanged -= FixupEmpresas;
					}
					_empresas = value;
					if (_empresas != null)
					{
						_empresas.CollectionChanged += FixupEmpresas;
					}
					OnPropertyChanged("Empresas");
				}
			}
		}

		[DataMember()]
		public TrackableCollection<Empresas> Empresas1
		{
			get
			{
				if (_empresas1 == null)
				{
					_empresas1 = new TrackableCollection<Empresas>();
					_empresas1.CollectionChanged += FixupEmpresas1;
				}
				return _empresas1;
			}
			set
			{
				if (!ReferenceEquals(_empresas1, value))
				{
					if (_empresas1 != null)
					{
						_empresas1.CollectionChanged -= FixupEmpresas1;
					}
					_empresas1 = value;
					if (_empresas1 != null)
					{
						_empresas1.CollectionChanged += FixupEmpresas1;
					}
					OnPropertyChanged("Empresas1");
				}
			}
		}

		[DataMember()]
		public TrackableCollection<Empresas> Empresas2
		{
			get
			{
				if (_empresas2 == null)
				{
					_empresas2 = new TrackableCollection<Empresas>();
					_empresas2.CollectionChanged += FixupEmpresas2;
				}
				return _empresas2;
			}
			set
			{
				if (!ReferenceEquals(_empresas2, value))
				{
					if (_empresas2 != null)
					{
						_empresas2.CollectionChanged -= FixupEmpresas2;
					}
					_empresas2 = value;
					if (_empresas2 != null)
					{
						_empresas2.CollectionChanged += FixupEmpresas2;
					}
					OnPropertyChanged("Empresas2");
				}
			}
		}

		[DataMember()]
		public TrackableCollection<Empresas> Empresas3
		{
			get
			{
				if (_empresas3 == null)
				{
					_empresas3 = new TrackableCollection<Empresas>();
					_empresas3.CollectionChanged += FixupEmpresas3;
				}
				return _empresas3;
			}
			set
			{
				if (!ReferenceEquals(_empresas3, value))
				{
					if (_empresas3 != null)
					{
						_empresas3.CollectionChanged -= FixupEmpresas3;
					}
					_empresas3 = value;
					if (_empresas3 != null)
					{
						_empresas3.CollectionChanged += FixupEmpresas3;
					}
					OnPropertyChanged("Empresas3");
				}
			}
		}

		/// <summary>
		/// Callers pass the property name explicitly, so CallerMemberName only applies when the
		/// argument is left out.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Added and Deleted states are kept as they are; any other state, including Unchanged,
			// becomes Modified on any property change.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			// The delegate is copied to a local so that a handler removed between the null check
			// and the invocation cannot cause a null call.
			PropertyChangedEventHandler handler = _propertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		#region INotifyPropertyChanged

		/// <summary>
		/// Explicit interface implementation: subscribers have to go through an
		/// INotifyPropertyChanged reference.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event PropertyChangedEventHandler _propertyChanged;

		#endregion

		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Created on first access if absent; it is also a DataMember, so a tracker that was
		/// serialized comes back with the entity.
		/// </summary>
		[DataMember()]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
				}
				return _changeTracker;
			}
			set
			{
				// The setter accepts null; the next get then creates a fresh tracker, and the
				// previous state is lost.
				_changeTracker = value;
			}
		}

		private bool _isDeserializing = false;

		protected bool IsDeserializing
		{
			// True only between the OnDeserializing and OnDeserialized callbacks.
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}

		/// <summary>
		/// Runs before the serializer assigns members, so property setters called during loading
		/// skip their fixups.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is switched on only after all members have been restored.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Unlinks this entity from the previous city's collection, links it to the current one,
		/// and copies the city's key into IdCiudad. skipKeys lets a caller keep IdCiudad when the
		/// reference is cleared.
		/// </summary>
		private void FixupCiudades(Ciudades previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			// The Contains check makes the removal a no-op when the old city no longer lists this
			// entity.
			if (previousValue != null && previousValue.Empresas_ActividadesEcon.Contains(this))
			{
				previousValue.Empresas_ActividadesEcon.Remove(this);
			}

			if (Ciudades != null)
			{
				Ciudades.Empresas_ActividadesEcon.Add(this);
				// IdCiudad is only assigned when it differs, which avoids a redundant change
				// notification.
				if (Ciudades.IdCiudad != IdCiudad)
				{
					IdCiudad = Ciudades.IdCiudad;
				}
			}
			else if (!skipKeys)
			{
				// With no city and skipKeys false, the foreign key is cleared to null so that it
				// does not point at a city that is no longer referenced.
				IdCiudad = default(Nullable<int>);
			}
		}

		private void FixupEmpresas_ActividadesEcon1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			// NewItems is filled for additions and replacements; each new item gets this entity in
			// its opposite collection.
			if (e.NewItems != null)
			{
				foreach (Empresas_ActividadesEcon item in e.NewItems)
				{
					// Adding B to this entity's Empresas_ActividadesEcon1 adds this entity to B's
					// Empresas_ActividadesEcon2.
					item.Empresas_ActividadesEcon2.Add(this);
				}
			}

			if (e.OldItems != null)
			{
				foreach (Empresas_ActividadesEcon item in e.OldItems)
				{
					// Removal from the opposite collection is guarded, so an item that no longer
					// holds this entity is left untouched.
					if (item.Empresas_ActividadesEcon2.Contains(this))
					{
						item.Empresas_ActividadesEcon2.Remove(this);
					}
				}
			}
		}

		private void FixupEmpresas_ActividadesEcon2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Empresas_ActividadesEcon item in e.NewItems)
				{
					// The inverse of FixupEmpresas_ActividadesEcon1: adding B here puts this
					// entity into B's Empresas_ActividadesEcon1.
					item.Empresas_ActividadesEcon1.Add(this);
				}
			}

			if (e.OldItems != null)
			{
				foreach (Empresas_ActividadesEcon item in e.OldItems)
				{
					if (item.Empresas_ActividadesEcon1.Contains(this))
					{
						item.Empresas_ActividadesEcon1.Remove(this);
					}
				}
			}
		}

		private void FixupClientes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Clientes item in e.NewItems)
				{
					// Each client added to this collection has its Empresas_ActividadesEcon
					// reference pointed at this entity.
					item.Empresas_ActividadesEcon = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Clientes item in e.OldItems)
				{
					// The reference is cleared only while it still points at this entity, so a
					// client already moved to another activity keeps its new link.
					if (ReferenceEquals(item.Empresas_ActividadesEcon, this))
					{
						item.Empresas_ActividadesEcon = null;
					}
				}
			}
		}

		private void FixupEmpresas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Empresas item in e.NewItems)
				{
					// Items in Empresas are linked through their Empresas_ActividadesEcon
					// reference.
					item.Empresas_ActividadesEcon = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Empresas item in e.OldItems)
				{
					if (ReferenceEquals(item.Empresas_ActividadesEcon, this))
					{
						item.Empresas_ActividadesEcon = null;
					}
				}
			}
		}

		private void FixupEmpresas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Empresas item in e.NewItems)
				{
					// Empresas1 maps to each company's Empresas_ActividadesEcon1 reference, which
					// is a different relationship from the one Empresas uses.
					item.Empresas_ActividadesEcon1 = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Empresas item in e.OldItems)
				{
					if (ReferenceEquals(item.Empresas_ActividadesEcon1, this))
					{
						item.Empresas_ActividadesEcon1 = null;
					}
				}
			}
		}

		private void FixupEmpresas2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Empresas item in e.NewItems)
				{
					// Empresas2 maps to each company's Empresas_ActividadesEcon2 reference.
					item.Empresas_ActividadesEcon2 = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Empresas item in e.OldItems)
				{
					if (ReferenceEquals(item.Empresas_ActividadesEcon2, this))
					{
						item.Empresas_ActividadesEcon2 = null;
					}
				}
			}
		}

		private void FixupEmpresas3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Empresas item in e.NewItems)
				{
					// Empresas3 maps to each company's Empresas_ActividadesEcon3 reference. As in
					// the other handlers, removal only clears the reference if it still points at
					// this entity.
					item.Empresas_ActividadesEcon3 = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Empresas item in e.OldItems)
				{
					if (ReferenceEquals(item.Empresas_ActividadesEcon3, this))
					{
						item.Empresas_ActividadesEcon3 = null;
					}
				}
			}
		}
	}
}
