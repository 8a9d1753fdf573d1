/*
 * Holds a day type, with its numeric id, name and abbreviation, plus the Rips_Encabezados that
 * belong to it, and serializes as a data contract that preserves object references. A property
 * setter calls OnPropertyChanged only when the value differs. That call marks the ChangeTracker
 * Modified and then notifies listeners. The child collection is created on demand, and its
 * CollectionChanged handler keeps each child's Rips_DiaTipos back-reference pointing at this
 * instance. Deserialization callbacks switch that handler off while data is read and turn change
 * tracking on afterward.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public partial class Rips_DiaTipos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdTipoDia
        {
            get => _idTipoDia;
            set
            {
                // Assigning the same value does nothing, so it neither notifies nor changes state;
                // string comparison here is by value, not by reference.
                if (_idTipoDia != value)
                {
                    _idTipoDia = value;
                    OnPropertyChanged(nameof(IdTipoDia));
                }
            }
        }
        private int _idTipoDia;

        [DataMember]
        public string NomTipoDia
        {
            get => _nomTipoDia;
            set
            {
                if (_nomTipoDia != value)
                {
                    _nomTipoDia = value;
                    OnPropertyChanged(nameof(NomTipoDia));
                }
            }
        }
        private string _nomTipoDia;

        [DataMember]
        public string AbrevTipoDia
        {
            get => _abrevTipoDia;
            set
            {
                if (_abrevTipoDia != value)
                {
                    _abrevTipoDia = value;
                    OnPropertyChanged(nameof(AbrevTipoDia));
                }
            }
        }
        private string _abrevTipoDia;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                // Because the collection is built lazily with the fixup handler attached, a child
                // added through the getter gets its back-reference set even when no collection was
                // ever assigned.
                if (_rips_Encabezados == null)
                {
                    _rips_Encabezados = new TrackableCollection<Rips_Encabezados>();
                    _rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                }
                return _rips_Encabezados;
            }
            set
            {
                // Reassigning the same instance is skipped, so the handler is not detached and
                // reattached needlessly.
                if (!ReferenceEquals(_rips_Encabezados, value))
                {
                    if (_rips_Encabezados != null)
                    {
                        // The handler is detached so that edits to a collection that has been
                        // replaced no longer rewrite this entity's children.
                        _rips_Encabezados.CollectionChanged -= FixupRips_Encabezados;
                    }
                    _rips_Encabezados = value;
                    if (_rips_Encabezados != null)
                    {
                        _rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                    }
                    OnPropertyChanged(nameof(Rips_Encabezados));
                }
            }
        }
        private TrackableCollection<Rips_Encabezados> _rips_Encabezados;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Notifica cuando se produce un cambio en los valores de las propiedades.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => PropertyChanged += value;
            remove => PropertyChanged -= value;
        }
        private event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifica que una propiedad ha cambiado.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // An entity in the Added or Deleted state keeps that state. For example, editing the
            // name of a new entity leaves it Added rather than turning it Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means that a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handlers = PropertyChanged;
            if (handlers != null)
            {
                handlers(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first access, so the first setter call that reaches
            // OnPropertyChanged always finds one.
            get => _changeTracker ?? (_changeTracker = new ObjectChangeTracker());
            set => _changeTracker = value;
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Indica si la entidad está o no en proceso de deserialización.
        /// </summary>
        protected bool IsDeserializing
        {
            get => _isDeserializing;
            private set => _isDeserializing = value;
        }
        private bool _isDeserializing;

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The flag is raised before any member is read, so collection adds made by the
            // deserializer skip the fixup and leave the serialized references as they are.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only once the whole object has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Arreglos de relaciones debidas a la muestra de los Cambios en las colecciones
        /// </summary>
        private void FixupRips_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((Rips_Encabezados)item).Rips_DiaTipos = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    var childItem = (Rips_Encabezados)item;
                    // A removed child is cleared only if it still points here, so a child already
                    // reassigned to another day type keeps that link.
                    if (ReferenceEquals(childItem.Rips_DiaTipos, this))
                    {
                        childItem.Rips_DiaTipos = null;
                    }
                }
            }
        }

        #endregion
    }
}
