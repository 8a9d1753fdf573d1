/*
 * Holds one serializable, change-tracked entity: plain scalar fields, three single references with
 * matching key ids, and one child collection. Each setter skips unchanged values, and any real
 * change goes through OnPropertyChanged, which marks the ChangeTracker Modified and raises
 * PropertyChanged. Setting a reference runs a fixup that moves this object between the old and new
 * parent collections and copies the parent's key. Setting a key id drops a reference whose key no
 * longer matches. While IsDeserializing is true, both kinds of sync are skipped so that members
 * can arrive in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Specialized;
namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference = true keeps object identity in DataContract serialization, so the
	/// back-references between this entity and its parents and children serialize once instead of
	/// recursing.
	/// </summary>
	[DataContract(IsReference = true)]
	public class Encabezados_Mov_RutasProduccion : IObjectWithEstate, INotifyPropertyChanged
	{
		[DataMember]
		public int IdRutaEncMov
		{
			get
			{
				return _IdRutaEncMov;
			}
			set
			{
				// Returning early on equal values means a same-value assignment neither marks the
				// tracker Modified nor raises PropertyChanged.
				if (Equals(value, _IdRutaEncMov))
				{
					return ;
				}
				_IdRutaEncMov = value;
				OnPropertyChanged("IdRutaEncMov");
			}
		}
		private int _IdRutaEncMov;
		
		[DataMember]
		public int IdEncabMov
		{
			get
			{
				return _IdEncabMov;
			}
			set
			{
				if (Equals(value, _IdEncabMov))
				{
					return ;
				}
				// During deserialization the id and the reference may be set in either order, so
				// clearing here could drop a reference that was just restored.
				if (!IsDeserializing)
				{
					// If the key no longer matches the reference, the reference is dropped. For
					// example, Encabezados_Mov1.IdEncabMov is 5 and value is 7, so the reference
					// becomes null, which removes this from the old parent's collection, and then
					// 7 is stored.
					if (Encabezados_Mov1 is not null && Encabezados_Mov1.IdEncabMov != value)
					{
						Encabezados_Mov1 = null;
					}
				}
				_IdEncabMov = value;
				OnPropertyChanged("IdEncabMov");
			}
		}
		private int _IdEncabMov;
		
		[DataMember]
		public int IdProceso
		{
			get
			{
				return _IdProceso;
			}
			set
			{
				if (Equals(value, _IdProceso))
				{
					return ;
				}
				if (!IsDeserializing)
				{
					// Same key/reference check as IdEncabMov. A mismatched Produccion_Procesos is
					// cleared before the new IdProceso is stored.
					if (Produccion_Procesos is not null && Produccion_Procesos.IdProceso != value)
					{
						Produccion_Procesos = null;
					}
				}
				_IdProceso = value;
				OnPropertyChanged("IdProceso");
			}
		}
		private int _IdProceso;
		
		[DataMember]
		public int Orden
		{
			get
			{
				return _Orden;
			}
			set
			{
				if (Equals(value, _Orden))
				{
					return ;
				}
				_Orden = value;
				OnPropertyChanged("Orden");
			}
		}
		private int _Orden;
		
		[DataMember]
		public decimal RutaPorcentaje
		{
			get
			{
				return _RutaPorcentaje;
			}
			set
			{
				if (Equals(value, _RutaPorcentaje))
				{
					return ;
				}
				_RutaPorcentaje = value;
				OnPropertyChanged("RutaPorcentaje");
			}
		}
		private decimal _RutaPorcentaje;
		
		[DataMember]
		public decimal AvancePorcentaje
		{
			get
			{
				return _AvancePorcentaje;
			}
			set
			{
				if (Equals(value, _AvancePorcentaje))
				{
					return ;
				}
				_AvancePorcentaje = value;
				OnPropertyChanged("AvancePorcentaje");
			}
		}
		private decimal _AvancePorcentaje;
		
		[DataMember]
		public DateTime? FechaIniTeorica
		{
			get
			{
				return _FechaIniTeorica;
			}
			set
			{
				if (Equals(value, _FechaIniTeorica))
				{
					return ;
				}
				_FechaIniTeorica = value;
				OnPropertyChanged("FechaIniTeorica");
			}
		}
		private DateTime? _FechaIniTeorica;
		
		[DataMember]
		public DateTime? FechaFinTeorica
		{
			get
			{
				return _FechaFinTeorica;
			}
			set
			{
				if (Equals(value, _FechaFinTeorica))
				{
					return ;
				}
				_FechaFinTeorica = value;
				OnPropertyChanged("FechaFinTeorica");
			}
		}
		private DateTime? _FechaFinTeorica;
		
		[DataMember]
		public DateTime? FechaIniReal
		{
			get
			{
				return _FechaIniReal;
			}
			set
			{
				if (Equals(value, _FechaIniReal))
				{
					return ;
				}
				_FechaIniReal = value;
				OnPropertyChanged("FechaIniReal");
			}
		}
		private DateTime? _FechaIniReal;
		
		[DataMember]
		public DateTime? FechaFinReal
		{
			get
			{
				return _FechaFinReal;
			}
			set
			{
				if (Equals(value, _FechaFinReal))
				{
					return ;
				}
				_FechaFinReal = value;
				OnPropertyChanged("FechaFinReal");
			}
		}
		private DateTime? _FechaFinReal;
		
		[DataMember]
		public bool EsFinalizado
		{
			get
			{
				return _EsFinalizado;
			}
			set
			{
				if (Equals(value, _EsFinalizado))
				{
					return ;
				}
				_EsFinalizado = value;
				OnPropertyChanged("EsFinalizado");
			}
		}
		private bool _EsFinalizado;
		
		[DataMember]
		public int? IdOperario
		{
			get
			{
				return _IdOperario;
			}
			set
			{
				if (Equals(value, _IdOperario))
				{
					return ;
				}
				_IdOperario = value;
				OnPropertyChanged("IdOperario");
			}
		}
		private int? _IdOperario;
		
		[DataMember]
		public string Nota
		{
			get
			{
				return _Nota;
			}
			set
			{
				if (Equals(value, _Nota))
				{
					return ;
				}
				_Nota = value;
				OnPropertyChanged("Nota");
			}
		}
		private string _Nota;
		
		[DataMember]
		public int? IdRutaInv
		{
			get
			{
				return _IdRutaInv;
			}
			set
			{
				if (Equals(value, _IdRutaInv))
				{
					return ;
				}
				_IdRutaInv = value;
				OnPropertyChanged("IdRutaInv");
			}
		}
		private int? _IdRutaInv;
		
		[DataMember]
		public decimal? Cantidad
		{
			get
			{
				return _Cantidad;
			}
			set
			{
				if (Equals(value, _Cantidad))
				{
					return ;
				}
				_Cantidad = value;
				OnPropertyChanged("Cantidad");
			}
		}
		private decimal? _Cantidad;
		
		[DataMember]
		public int? IdUnidad
		{
			get
			{
				return _IdUnidad;
			}
			set
			{
				if (Equals(value, _IdUnidad))
				{
					return ;
				}
				if (!IsDeserializing)
				{
					// Clearing the reference runs fixupInventarios_Unidades with preserveData
					// false, which re-enters this setter with null. For example, going from 3 to 4
					// with a unit whose IdUnidad is 3 sets IdUnidad to null and raises a change,
					// then this setter stores 4. A null value against a loaded unit also counts as
					// a mismatch.
					if (Inventarios_Unidades is not null && Inventarios_Unidades.IdUnidad != value)
					{
						Inventarios_Unidades = null;
					}
				}
				_IdUnidad = value;
				OnPropertyChanged("IdUnidad");
			}
		}
		private int? _IdUnidad;
		
		[DataMember]
		public Produccion_Procesos Produccion_Procesos
		{
			get
			{
				return _Produccion_Procesos;
			}
			set
			{
				if (Equals(value, _Produccion_Procesos))
				{
					return ;
				}
				// The old reference is captured before the assignment so the fixup can remove this
				// from that parent's collection.
				Produccion_Procesos previousValue = _Produccion_Procesos;
				_Produccion_Procesos = value;
				// The fixup runs after the field is stored because it reads the
				// Produccion_Procesos property to add this to the new parent and copy its key.
				fixupProduccion_Procesos(previousValue);
				OnPropertyChanged("Produccion_Procesos");
			}
		}
		private Produccion_Procesos _Produccion_Procesos;
		
		[DataMember]
		public Encabezados_Mov Encabezados_Mov1
		{
			get
			{
				return _Encabezados_Mov1;
			}
			set
			{
				if (Equals(value, _Encabezados_Mov1))
				{
					return ;
				}
				Encabezados_Mov previousValue = _Encabezados_Mov1;
				_Encabezados_Mov1 = value;
				fixupEncabezados_Mov1(previousValue);
				OnPropertyChanged("Encabezados_Mov1");
			}
		}
		private Encabezados_Mov _Encabezados_Mov1;
		
		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades
		{
			get
			{
				return _Inventarios_Unidades;
			}
			set
			{
				if (Equals(value, _Inventarios_Unidades))
				{
					return ;
				}
				Inventarios_Unidades previousValue = _Inventarios_Unidades;
				_Inventarios_Unidades = value;
				fixupInventarios_Unidades(previousValue);
				OnPropertyChanged("Inventarios_Unidades");
			}
		}
		private Inventarios_Unidades _Inventarios_Unidades;
		
		[DataMember]
		public TrackableCollection<Encabezados_Mov> Encabezados_Mov
		{
			get
			{
				// The collection is created lazily and subscribed at once, so any collection
				// created here has fixupEncabezados_Mov attached.
				if (_Encabezados_Mov is null)
				{
					_Encabezados_Mov = new TrackableCollection<Encabezados_Mov>();
					_Encabezados_Mov.CollectionChanged += fixupEncabezados_Mov;
				}
				return _Encabezados_Mov;
			}
			set
			{
				if (!Equals(value, _Encabezados_Mov))
				{
					// The old collection is unsubscribed so edits to a detached collection no
					// longer rewrite this entity's children.
					if (_Encabezados_Mov is not null)
					{
						_Encabezados_Mov.CollectionChanged -= fixupEncabezados_Mov;
					}
					_Encabezados_Mov = value;
					if (_Encabezados_Mov is not null)
					{
						_Encabezados_Mov.CollectionChanged += fixupEncabezados_Mov;
					}
					OnPropertyChanged("Encabezados_Mov");
				}
			}
		}
		private TrackableCollection<Encabezados_Mov> _Encabezados_Mov;
		
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Only Unchanged or Modified become Modified, so an Added or Deleted state is never
			// overwritten by a later edit. Fixups that set ids through properties also pass
			// through here.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			// The delegate is copied to a local so that a handler removed between the null check
			// and the call cannot cause a null invocation.
			PropertyChangedEventHandler handler = _propertyChanged;
			if (handler is not null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The event is implemented explicitly over a private backing event, so handlers attach
		/// only through an INotifyPropertyChanged reference.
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
		
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// The tracker is created lazily, so OnPropertyChanged never sees null. A null
				// assigned through the setter is replaced on the next get.
				if (_changeTracker is null)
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
		/// Stays true between the OnDeserializing and OnDeserialized callbacks. Every fixup and
		/// every key-mismatch check tests it and does nothing in that window.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Change tracking is turned on only after all members are restored, so the setters run
			// during deserialization happen before tracking is enabled.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		private void fixupProduccion_Procesos(Produccion_Procesos previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (previousValue is not null)
			{
				// The Contains check guards the Remove, so a parent whose collection no longer
				// holds this is left untouched.
				if (previousValue.Encabezados_Mov_RutasProduccion.Contains(this))
				{
					previousValue.Encabezados_Mov_RutasProduccion.Remove(this);
				}
			}
			if (Produccion_Procesos is not null)
			{
				// Copying the key after the add means the IdProceso setter finds a matching
				// reference and keeps it. For example, assigning a process with IdProceso 9 adds
				// this to its collection and sets IdProceso to 9.
				Produccion_Procesos.Encabezados_Mov_RutasProduccion.Add(this);
				IdProceso = Produccion_Procesos.IdProceso;
			}
		}
		
		private void fixupEncabezados_Mov1(Encabezados_Mov previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (previousValue is not null)
			{
				if (previousValue.Encabezados_Mov_RutasProduccion1.Contains(this))
				{
					previousValue.Encabezados_Mov_RutasProduccion1.Remove(this);
				}
			}
			// When the reference is cleared, IdEncabMov keeps its last value, unlike IdUnidad
			// below.
			if (Encabezados_Mov1 is not null)
			{
				Encabezados_Mov1.Encabezados_Mov_RutasProduccion1.Add(this);
				IdEncabMov = Encabezados_Mov1.IdEncabMov;
			}
		}
		
		/// <summary>
		/// The setter calls this without preserveData, so it is false there, and clearing the
		/// reference also nulls IdUnidad.
		/// </summary>
		private void fixupInventarios_Unidades(Inventarios_Unidades previousValue, bool preserveData = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (previousValue is not null)
			{
				if (previousValue.Encabezados_Mov_RutasProduccion.Contains(this))
				{
					previousValue.Encabezados_Mov_RutasProduccion.Remove(this);
				}
			}
			if (Inventarios_Unidades is not null)
			{
				Inventarios_Unidades.Encabezados_Mov_RutasProduccion.Add(this);
				IdUnidad = Inventarios_Unidades.IdUnidad;
			}
			else if (!preserveData)
			{
				IdUnidad = null;
			}
		}

		private void fixupEncabezados_Mov(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			// Each added child gets this as its back-reference. A Replace change supplies both
			// NewItems and OldItems, and new items are handled first.
			if (e.NewItems is not null)
			{
				foreach (Encabezados_Mov item in e.NewItems)
				{
					item.Encabezados_Mov_RutasProduccion = this;
				}
			}
			if (e.OldItems is not null)
			{
				foreach (Encabezados_Mov item in e.OldItems)
				{
					// A removed child is detached only if it still points here, so a child already
					// moved to another owner keeps its new back-reference.
					if (ReferenceEquals(item.Encabezados_Mov_RutasProduccion, this))
					{
						item.Encabezados_Mov_RutasProduccion = null;
					}
				}
			}
		}
	}
}
