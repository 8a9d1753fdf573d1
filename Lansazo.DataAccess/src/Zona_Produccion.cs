/*
 * Defines a production type entity that records its own changes and can be serialized, plus a
 * plain counterpart with the same data. Each property setter stores a differing value and calls
 * OnPropertyChanged, which marks the change tracker Modified unless the entity is Added or
 * Deleted, then raises PropertyChanged. The process collection is created when first needed, and
 * its changes run a handler that sets or clears each process's Produccion_Tipos link. While
 * deserialization is in progress that handler does nothing, and change tracking is turned on once
 * deserialization ends.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference keeps object identity during serialization, so the type and its processes, which
    /// point at each other, serialize as one shared graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Produccion_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdTipo;
        private string _NomTipo;
        private bool _EsSistema;
        private TrackableCollection<Produccion_Procesos> _Produccion_Procesos;

        [DataMember]
        public int IdTipo
        {
            get { return _IdTipo; }
            set
            {
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }

        [DataMember]
        public string NomTipo
        {
            get { return _NomTipo; }
            set
            {
                // String inequality compares contents, so assigning an equal string leaves the
                // entity unmodified and raises no event.
                if (_NomTipo != value)
                {
                    _NomTipo = value;
                    OnPropertyChanged("NomTipo");
                }
            }
        }

        [DataMember]
        public bool EsSistema
        {
            get { return _EsSistema; }
            set
            {
                if (_EsSistema != value)
                {
                    _EsSistema = value;
                    OnPropertyChanged("EsSistema");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Produccion_Procesos> Produccion_Procesos
        {
            get
            {
                // Creating the collection here means reading the property never returns null and
                // the fixup handler is always attached.
                if (_Produccion_Procesos == null)
                {
                    _Produccion_Procesos = new TrackableCollection<Produccion_Procesos>();
                    _Produccion_Procesos.CollectionChanged += FixupProduccion_Procesos;
                }
                return _Produccion_Procesos;
            }
            set
            {
                // Reassigning the same collection does nothing. Otherwise the old collection is
                // unhooked, so later edits to it no longer change the processes' links.
                if (!ReferenceEquals(_Produccion_Procesos, value))
                {
                    var previousValue = _Produccion_Procesos;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupProduccion_Procesos;
                    }
                    _Produccion_Procesos = value;
                    if (_Produccion_Procesos != null)
                    {
                        _Produccion_Procesos.CollectionChanged += FixupProduccion_Procesos;
                    }
                    OnPropertyChanged("Produccion_Procesos");
                }
            }
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// On an Added entity, setting NomTipo keeps the state Added and raises PropertyChanged
        /// with "NomTipo". On an Unchanged entity it becomes Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }

            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Subscribers can only reach the private event through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        private event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region ChangeTracking
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so OnPropertyChanged can read its State on a fresh
            // instance.
            get
            {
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
            // Tracking is switched on only after every member has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupProduccion_Procesos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items placed in the collection while the serializer rebuilds the graph keep their
            // links as read.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Produccion_Procesos item in e.NewItems)
                {
                    item.Produccion_Tipos = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Produccion_Procesos item in e.OldItems)
                {
                    // A removed process whose link already points to another type keeps that link.
                    if (ReferenceEquals(item.Produccion_Tipos, this))
                    {
                        item.Produccion_Tipos = null;
                    }
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Holds the same three values and a collection of plain process objects, with no change
    /// tracking, notification or link fixup.
    /// </summary>
    public class Produccion_Tipos_NoRef
    {
        public int IdTipo { get; set; }
        public string NomTipo { get; set; }
        public bool EsSistema { get; set; }

        public virtual ICollection<Produccion_Procesos_NoRef> Produccion_Procesos { get; set; }
    }
}
