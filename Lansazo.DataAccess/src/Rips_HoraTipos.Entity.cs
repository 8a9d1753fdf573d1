/*
 * Holds one row of Rips_HoraTipos with the Rips_Encabezados rows that refer to it, and
 * DataContractSerializer can write it with object references kept. A scalar setter stores a
 * changed value and calls OnPropertyChanged, which moves the shared ChangeTracker to Modified and
 * raises PropertyChanged. Replacing the Rips_Encabezados collection only raises the event. The
 * collection reports its changes to FixupRips_Encabezados, which keeps each child's Rips_HoraTipos
 * link aimed at this row, except while IsDeserializing is set by the serializer callbacks.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Rips_HoraTipos in the form of its neighbours (Paises.cs): Rips_HoraTipos.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Rips_HoraTipos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdTipoHora
        {
            get { return _idTipoHora; }
            set
            {
                // Assigning the current value does nothing, so an Unchanged row is not marked
                // Modified and no event fires.
                if (_idTipoHora != value)
                {
                    _idTipoHora = value;
                    OnPropertyChanged("IdTipoHora");
                }
            }
        }
        private int _idTipoHora;
    
        [DataMember]
        public string NomTipoHora
        {
            get { return _nomTipoHora; }
            set
            {
                // String != compares text, so an equal string from another source is also skipped.
                if (_nomTipoHora != value)
                {
                    _nomTipoHora = value;
                    OnPropertyChanged("NomTipoHora");
                }
            }
        }
        private string _nomTipoHora;
    
        [DataMember]
        public string AbrevTipoHora
        {
            get { return _abrevTipoHora; }
            set
            {
                if (_abrevTipoHora != value)
                {
                    _abrevTipoHora = value;
                    OnPropertyChanged("AbrevTipoHora");
                }
            }
        }
        private string _abrevTipoHora;
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                // The collection is built on first read and hooked to the fixup handler at once,
                // so it is never null and its additions link back to this row.
                if (_rips_Encabezados == null)
                {
                    _rips_Encabezados = new TrackableCollection<Rips_Encabezados>();
                    _rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                }
                return _rips_Encabezados;
            }
            set
            {
                // The same instance is ignored to avoid a second subscription, and the old
                // collection is unhooked before the swap. Rows already inside the new collection
                // raise no event, so their Rips_HoraTipos link is not set here. A null is
                // accepted, and the next read creates an empty collection.
                if (!ReferenceEquals(_rips_Encabezados, value))
                {
                    if (_rips_Encabezados != null)
                    {
                        _rips_Encabezados.CollectionChanged -= FixupRips_Encabezados;
                    }
                    _rips_Encabezados = value;
                    if (_rips_Encabezados != null)
                    {
                        _rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                    }
                    // This goes through OnNavigationPropertyChanged, so the swap is announced but
                    // ChangeTracker.State is left as it was.
                    OnNavigationPropertyChanged("Rips_Encabezados");
                }
            }
        }
        private TrackableCollection<Rips_Encabezados> _rips_Encabezados;
    
        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept, and any other state becomes Modified. Example: an
            // Unchanged row given a new AbrevTipoHora ends Modified, while an Added one stays
            // Added.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Declared explicitly, so subscribers reach the event only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand, so after a null is set the next read yields a
                // fresh tracker.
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
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer reads members, and it holds the fixup handler off until
            // reading ends.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Once all members are read, fixups resume and the tracker's ChangeTrackingEnabled
            // flag is set to true.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
        #region Association Fixup
    
        private void FixupRips_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer rebuilds the graph, collection changes leave the children's
            // links alone.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Rips_Encabezados item in e.NewItems)
                {
                    // Each added row is pointed at this hour type, so adding a row through the
                    // collection links both ends.
                    item.Rips_HoraTipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados item in e.OldItems)
                {
                    // A removed row is cleared only if it still points here, so a row already
                    // moved to another hour type keeps its link. An event that carries neither
                    // list changes nothing.
                    if (ReferenceEquals(item.Rips_HoraTipos, this))
                    {
                        item.Rips_HoraTipos = null;
                    }
                }
            }
        }
    
        #endregion
    }
}
