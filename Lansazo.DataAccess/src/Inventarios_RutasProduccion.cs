using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using Lansazo.DataAccess;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// Esta clase define los campos de la tabla Inventarios_Rutas
	/// </summary>
	[DataContract(IsReference = true)]
	public partial class Inventarios_RutasProduccion : IObjectWithEstate, INotifyPropertyChanged
	{
		#region Propiedades Primitivas

		/// <summary>
		/// Obtiene o asigna el id de la ruta
		/// </summary>
		[DataMember]
		public int IdRuta
		{
			get { return _IdRuta; }
			set
			{
				if (_IdRuta != value)
				{
					_IdRuta = value;
					OnPropertyChanged("IdRuta");
				}
			}
		}

		private int _IdRuta;

		/// <summary>
		/// Obtiene o asigna el id del inventario
		/// </summary>
		[DataMember]
		public int IdInventario
		{
			get { return _IdInventario; }
			set
			{
				if (_IdInventario != value)
				{
					// Skipped while deserializing, so the order in which the serializer sets
					// IdInventario and Inventarios cannot drop a reference that was just read.
					if (!IsDeserializing)
					{
						// A key that no longer matches the loaded item drops the reference, so the
						// key wins. The same key, or a null reference, leaves it as is.
						if (Inventarios != null && Inventarios.IdInventario != value)
						{
							Inventarios = null;
						}
					}
					_IdInventario = value;
					OnPropertyChanged("IdInventario");
				}
			}
		}

		private int _IdInventario;

		/// <summary>
		/// Obtiene o asigna el id del proceso
		/// </summary>
		[DataMember]
		public int IdProceso
		{
			get { return _IdProceso; }
			set
			{
				if (_IdProceso != value)
				{
					if (!IsDeserializing)
					{
						// Same rule as IdInventario: a process whose IdProceso differs from the
						// new key is detached, and the detach removes this route from that
						// process's list.
						if (Produccion_Procesos != null && Produccion_Procesos.IdProceso != value)
						{
							Produccion_Procesos = null;
						}
					}
					_IdProceso = value;
					OnPropertyChanged("IdProceso");
				}
			}
		}

		private int _IdProceso;

		/// <summary>
		/// Obtiene o asigna el porcentaje de la ruta
		/// </summary>
		[DataMember]
		public decimal RutaPorcentaje
		{
			get { return _RutaPorcentaje; }
			set
			{
				if (_RutaPorcentaje != value)
				{
					_RutaPorcentaje = value;
					OnPropertyChanged("RutaPorcentaje");
				}
			}
		}

		private decimal _RutaPorcentaje;

		/// <summary>
		/// Obtiene o asigna si es requerido
		/// </summary>
		[DataMember]
		public bool EsRequerido
		{
			get { return _EsRequerido; }
			set
			{
				if (_EsRequerido != value)
				{
					_EsRequerido = value;
					OnPropertyChanged("EsRequerido");
				}
			}
		}

		private bool _EsRequerido;

		/// <summary>
		/// Obtiene o asigna el orden
		/// </summary>
		[DataMember]
		public int Orden
		{
			get { return _Orden; }
			set
			{
				if (_Orden != value)
				{
					_Orden = value;
					OnPropertyChanged("Orden");
				}
			}
		}

		private int _Orden;

		/// <summary>
		/// Obtiene o asigna numero de días inicial
		/// </summary>
		[DataMember]
		public int NumIniDias
		{
			get { return _NumIniDias; }
			set
			{
				if (_NumIniDias != value)
				{
					_NumIniDias = value;
					OnPropertyChanged("NumIniDias");
				}
			}
		}

		private int _NumIniDias;

		/// <summary>
		/// Obtiene o asigna número de días final
		/// </summary>
		[DataMember]
		public int NumFinDias
		{
			get { return _NumFinDias; }
			set
			{
				if (_NumFinDias != value)
				{
					_NumFinDias = value;
					OnPropertyChanged("NumFinDias");
				}
			}
		}

		private int _NumFinDias;

		/// <summary>
		/// Obtiene o asigna él id operario
		/// </summary>
		[DataMember]
		public Nullable<int> IdOperario
		{
			get { return _IdOperario; }
			set
			{
				if (_IdOperario != value)
				{
					_IdOperario = value;
					OnPropertyChanged("IdOperario");
				}
			}
		}

		private Nullable<int> _IdOperario;

		#endregion

		#region Propiedades de Navegación

		/// <summary>
		/// Obtiene o asigna el proceso de producción
		/// </summary>
		[DataMember]
		public Produccion_Procesos Produccion_Procesos
		{
			get
			{
				return _Produccion_Procesos;
			}
			set
			{
				if (!ReferenceEquals(_Produccion_Procesos, value))
				{
					var previousValue = _Produccion_Procesos;
					_Produccion_Procesos = value;
					// The fixup runs after the field is set, because it reads the property to
					// learn the new process. The previous value is passed in so this route can
					// leave the old process's list.
					FixupProduccion_Procesos(previousValue);
					OnPropertyChanged("Produccion_Procesos");

				}
			}
		}

		private Produccion_Procesos _Produccion_Procesos;

		/// <summary>
		/// Obtiene o asigna el inventario
		/// </summary>
		[DataMember]
		public Inventarios Inventarios
		{
			get
			{
				return _Inventarios;
			}
			set
			{
				if (!ReferenceEquals(_Inventarios, value))
				{
					var previousValue = _Inventarios;
					_Inventarios = value;
					// Same order as Produccion_Procesos: store first, then fix up, then notify.
					// The fixup ends up raising the notice for IdInventario as well.
					FixupInventarios(previousValue);
					OnPropertyChanged("Inventarios");

				}
			}
		}

		private Inventarios _Inventarios;

		/// <summary>
		/// Obtiene o asigna la relación con tabla de formulas
		/// </summary>
		[DataMember]
		public TrackableCollection<Inventarios_Formulas> Inventarios_Formulas
		{
			get
			{
				if (_Inventarios_Formulas == null)
				{
					_Inventarios_Formulas = new TrackableCollection<Inventarios_Formulas>();
					// The handler is attached as soon as the list is created, so formulas added to
					// a collection obtained through the getter still point back to this route.
					_Inventarios_Formulas.CollectionChanged += FixupInventarios_Formulas;
				}
				return _Inventarios_Formulas;
			}
			set
			{
				if (!ReferenceEquals(_Inventarios_Formulas, value))
				{
					if (_Inventarios_Formulas != null)
					{
						// The handler is moved from the old collection to the new one, so edits to
						// a replaced collection no longer change this route. A null value leaves
						// no collection until the getter runs again.
						_Inventarios_Formulas.CollectionChanged -= FixupInventarios_Formulas;
					}
					_Inventarios_Formulas = value;
					if (_Inventarios_Formulas != null)
					{
						_Inventarios_Formulas.CollectionChanged += FixupInventarios_Formulas;
					}
					OnPropertyChanged("Inventarios_Formulas");
				}
			}
		}

		private TrackableCollection<Inventarios_Formulas> _Inventarios_Formulas;

		#endregion

		#region NotifyPropertyChanged

		/// <summary>
		/// Marca la entidad como modificada y notifica el cambio de la propiedad
		/// </summary>
		/// <param name="propertyName">nombre de la variable que cambio</param>
		protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
		{
			// Any notified change marks the entity as Modified unless it is already Added,
			// Modified or Deleted. A new entity therefore stays Added after its fields are filled.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event PropertyChangedEventHandler _propertyChanged;

		#endregion

		#region ChangeTracking
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_ChangeTracker == null)
					_ChangeTracker = new ObjectChangeTracker();
				return _ChangeTracker;
			}
			set { _ChangeTracker = value; }
		}

		private ObjectChangeTracker _ChangeTracker;
		protected bool IsDeserializing { get; private set; }
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// Set by the serializer before any member is read. The setters and fixups check it so
			// that the partly built graph is not rewired or re-keyed.
			IsDeserializing = true;
		}
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is turned on only once the object is complete, so changes made later by the
			// client are recorded. Values set during deserialization are not recorded.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		#endregion

		#region Métodos de Ataduras de Datos

		/// <summary>
		/// Metodo para la atadura de datos de Produccion_Procesos
		/// </summary>
		/// <param name="previousValue">Valor que contenia anteriormente la propiedad</param>
		private void FixupProduccion_Procesos(Produccion_Procesos previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null)
			{
				// Checked before removing, so a route that is not in the old list causes no change
				// and no notice on that collection.
				if (previousValue.Inventarios_RutasProduccion.Contains(this))
				{
					previousValue.Inventarios_RutasProduccion.Remove(this);
				}
			}

			if (Produccion_Procesos != null)
			{
				// Added without a Contains check. The IdProceso that follows goes through its
				// setter, which leaves the reference alone because the keys now match.
				Produccion_Procesos.Inventarios_RutasProduccion.Add(this);
				IdProceso = Produccion_Procesos.IdProceso;
			}
		}

		/// <summary>
		/// Metodo para la atadura de datos de Inventarios
		/// </summary>
		/// <param name="previousValue">Valor que contenia anteriormente la propiedad</param>
		private void FixupInventarios(Inventarios previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null)
			{
				if (previousValue.Inventarios_RutasProduccion.Contains(this))
				{
					previousValue.Inventarios_RutasProduccion.Remove(this);
				}
			}

			if (Inventarios != null)
			{
				// Same as for the process: this route joins the item's list, then its key is
				// copied from the item, so a new item with Id 0 sets IdInventario to 0.
				Inventarios.Inventarios_RutasProduccion.Add(this);
				IdInventario = Inventarios.IdInventario;
			}
		}

		/// <summary>
		/// Metodo para la atadura de datos de tabla de formulas
		/// </summary>
		/// <param name="sender">Atadura que produce el evento</param>
		/// <param name="e">Atributos que pueden cambiar</param>
		private void FixupInventarios_Formulas(Object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Inventarios_Formulas Inventarios_Formulas in e.NewItems)
				{
					Inventarios_Formulas.Inventarios_RutasProduccion = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Inventarios_Formulas Inventarios_Formulas in e.OldItems)
				{
					// A formula is cleared only if it still points to this route. A formula
					// already moved to another route keeps its new link.
					if (ReferenceEquals(Inventarios_Formulas.Inventarios_RutasProduccion, this))
					{
						Inventarios_Formulas.Inventarios_RutasProduccion = null;
					}
				}
			}
		}
        #endregion
    }
}
