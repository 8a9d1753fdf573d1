/*
 * Holds one operation type as a change-tracked entity with three child collections. Each scalar
 * setter calls OnPropertyChanged, which marks the ChangeTracker Modified unless the entity is
 * Added or Deleted, then notifies listeners. Each child collection is created lazily and wired to
 * a fixup handler. When items are added or removed, that handler sets or clears each child's
 * FacturacionElectronica_TipoOperacion back-reference to this instance. Fixup is skipped while
 * IsDeserializing is true, between the OnDeserializing and OnDeserialized callbacks, and the
 * second callback also switches change tracking on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.CompilerServices;
namespace Lansazo.DataAccess
{
    #region Entities
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the cycle
    /// between this entity and children pointing back to it can serialize without endless
    /// recursion.
    /// </summary>
    [DataContract(IsReference = true)]
    public class FacturacionElectronica_TipoOperacion: IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdOperacion;
        private int _CodOperacion;
        private string _NomOperacion;
        private bool _EsActivo;
        private Nullable<int> _IdDocumento;
        private Nullable<int> _CodLansazoOne;
        private TrackableCollection<Documentos> _Documentos;
        private TrackableCollection<Encabezados> _Encabezados;
        private TrackableCollection<FacturacionElectronica_TipoIngreso> _FacturacionElectronica_TipoIngreso;


        [DataMember]
        public int IdOperacion
        {
            get { return _IdOperacion; }
            set
            {
                // Assigning the value already held raises no notification and leaves the tracker
                // state unchanged.
                if (_IdOperacion != value)
                {
                    _IdOperacion = value;
					OnPropertyChanged("IdOperacion");
                }
            }
        }


        [DataMember]
        public int CodOperacion
        {
            get { return _CodOperacion; }
            set
            {
                if (_CodOperacion != value)
                {
                    _CodOperacion = value;
					OnPropertyChanged("CodOperacion");
                }
            }
        }


        [DataMember]
        public string NomOperacion
        {
            get { return _NomOperacion; }
            set
            {
                // String inequality compares text, so assigning a different instance with the same
                // characters is not a change.
                if (_NomOperacion != value)
                {
                    _NomOperacion = value;
					OnPropertyChanged("NomOperacion");
                }
            }
        }


        [DataMember]
        public bool EsActivo
        {
            get { return _EsActivo; }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
					OnPropertyChanged("EsActivo");
                }
            }
        }


        [DataMember]
        public Nullable<int> IdDocumento
        {
            get { return _IdDocumento; }
            set
            {
                // Lifted nullable comparison: null to null counts as equal and skips the update,
                // while null to 5 counts as a change and notifies.
                if (_IdDocumento != value)
                {
                    _IdDocumento = value;
					OnPropertyChanged("IdDocumento");
                }
            }
        }


        [DataMember]
        public Nullable<int> CodLansazoOne
        {
            get { return _CodLansazoOne; }
            set
            {
                if (_CodLansazoOne != value)
                {
                    _CodLansazoOne = value;
					OnPropertyChanged("CodLansazoOne");
                }
            }
        }


        [DataMember]
        public TrackableCollection<Documentos> Documentos
        {
            get
            {
                // Lazy creation means the getter never returns null, even after the setter stored
                // null, because the next read builds and wires a new collection.
                if (_Documentos == null)
                {
                    _Documentos = new TrackableCollection<Documentos>();
					_Documentos.CollectionChanged += FixupDocumentos;
                }
                return _Documentos;
            }
            set
            {
                // The handler moves from the old collection to the new one, so later edits to the
                // old collection no longer touch back-references. Items already inside the new
                // collection are not fixed up, since only CollectionChanged events trigger fixup.
                if (!ReferenceEquals(_Documentos, value))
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

        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if (_Encabezados == null)
                {
                    _Encabezados = new TrackableCollection<Encabezados>();
					_Encabezados.CollectionChanged += FixupEncabezados;
                }
                return _Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
					if (_Encabezados != null)
					{
						_Encabezados.CollectionChanged -= FixupEncabezados;
					}
                    _Encabezados = value;
					if (_Encabezados != null)
					{
						_Encabezados.CollectionChanged += FixupEncabezados;
					}
                    OnPropertyChanged("Encabezados");
                }
            }
        }

        [DataMember]
        public TrackableCollection<FacturacionElectronica_TipoIngreso> FacturacionElectronica_TipoIngreso
        {
            get
            {
                if (_FacturacionElectronica_TipoIngreso == null)
                {
                    _FacturacionElectronica_TipoIngreso = new TrackableCollection<FacturacionElectronica_TipoIngreso>();
					_FacturacionElectronica_TipoIngreso.CollectionChanged += FixupFacturacionElectronica_TipoIngreso;
                }
                return _FacturacionElectronica_TipoIngreso;
            }
            set
            {
                if (!ReferenceEquals(_FacturacionElectronica_TipoIngreso, value))
                {
					if (_FacturacionElectronica_TipoIngreso != null)
					{
						_FacturacionElectronica_TipoIngreso.CollectionChanged -= FixupFacturacionElectronica_TipoIngreso;
					}
                    _FacturacionElectronica_TipoIngreso = value;
					if (_FacturacionElectronica_TipoIngreso != null)
					{
						_FacturacionElectronica_TipoIngreso.CollectionChanged += FixupFacturacionElectronica_TipoIngreso;
					}
                    OnPropertyChanged("FacturacionElectronica_TipoIngreso");
                }
            }
        }



        #region INotifyPropertyChanged
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
			// Added and Deleted take precedence over Modified: editing a newly added entity leaves
			// it Added. The ChangeTracker getter creates a tracker on demand, so this check never
			// reads null.
			if (ChangeTracker.State != EntityStateLocal.Added &&
					ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers attach through the INotifyPropertyChanged
        /// interface, and handlers are stored in the private event below.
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


        #region ChangeTracking

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access, so a tracker is always available even when none was
                // deserialized or assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // A null assignment is accepted; the next read of the property then creates a
                // fresh tracker.
                _changeTracker = value;
            }
        }
		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Gets whether or not the current entity is being deserialized
		/// </summary>
		protected bool IsDeserializing { get; private set; }

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// Runs before members are populated, so collection events raised while filling the
			// child lists skip fixup.
			IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is switched on only after the whole object has been read, so populating
			// members does not count as user edits.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
        #endregion

		#region Association Fixup

		private void FixupDocumentos(object sender, NotifyCollectionChangedEventArgs e)
		{
			// During deserialization, back-references come only from the serialized data, not from
			// this handler.
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Documentos item in e.NewItems)
				{
					// Adding a child points it at this operation, replacing whatever operation it
					// referenced before.
					item.FacturacionElectronica_TipoOperacion = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Documentos item in e.OldItems)
				{
					// Only clears the reference if it still points here. For example, if an item
					// is added to operation B and then removed from A, A sees that it references B
					// and leaves it alone. An event that supplies neither list, such as a reset,
					// updates no back-references.
					if (ReferenceEquals(item.FacturacionElectronica_TipoOperacion, this))
					{
						item.FacturacionElectronica_TipoOperacion = null;
					}
				}
			}
		}

		private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Encabezados item in e.NewItems)
				{
					// Same add and remove rules as FixupDocumentos, applied to header children.
					item.FacturacionElectronica_TipoOperacion = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Encabezados item in e.OldItems)
				{
					if (ReferenceEquals(item.FacturacionElectronica_TipoOperacion, this))
					{
						item.FacturacionElectronica_TipoOperacion = null;
					}
				}
			}
		}

		private void FixupFacturacionElectronica_TipoIngreso(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (FacturacionElectronica_TipoIngreso item in e.NewItems)
				{
					// Same add and remove rules as FixupDocumentos, applied to income-type
					// children.
					item.FacturacionElectronica_TipoOperacion = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (FacturacionElectronica_TipoIngreso item in e.OldItems)
				{
					if (ReferenceEquals(item.FacturacionElectronica_TipoOperacion, this))
					{
						item.FacturacionElectronica_TipoOperacion = null;
					}
				}
			}
		}
		#endregion

	}
    #endregion
}
