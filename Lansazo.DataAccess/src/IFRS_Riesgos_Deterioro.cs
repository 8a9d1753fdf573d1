/*
 * Holds one IFRS_Riesgos_Deterioro record, made of an integer id, a name and two child
 * collections, as a data contract that reports its own edits. Each setter that changes a value
 * calls OnPropertyChanged, which moves the ChangeTracker to Modified unless the object is Added or
 * Deleted, then raises PropertyChanged. Each child collection is wired to a fixup handler that
 * points added items back at this object and clears removed ones. The serialization callbacks set
 * IsDeserializing so the handlers stay silent while the graph is rebuilt.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer to
    /// it afterwards, so the back-pointers set by fixup do not cause endless recursion or duplicate
    /// copies.
    /// </summary>
    [DataContract(IsReference = true)]
    public class IFRS_Riesgos_Deterioro : IObjectWithEstate, INotifyPropertyChanged
    {
        int idRiesgo;
        string nomRiesgo;
        /// <summary>
        /// The collection fields stay null until first read or assigned, and the public getters
        /// create them on demand.
        /// </summary>
        TrackableCollection<IFRS_Intervalos_Deterioro> i_F_R_S__Intervalos_Deterioro;
        TrackableCollection<Clientes> clientes;
        ObjectChangeTracker _changeTracker;
    
    
    
    
        [DataMember]
        public int IdRiesgo
        {
            get
            {
                return idRiesgo;
            }
            set
            {
                // Assigning the current value neither raises PropertyChanged nor marks the tracker
                // Modified.
                if (idRiesgo != value)
                {
                    idRiesgo = value;
                    OnPropertyChanged("IdRiesgo");
                }
            }
        }
        [DataMember]
        public string NomRiesgo
        {
            get
            {
                return nomRiesgo;
            }
            set
            {
                if (nomRiesgo != value)
                {
                    nomRiesgo = value;
                    OnPropertyChanged("NomRiesgo");
                }
            }
        }
        [DataMember]
        public TrackableCollection<IFRS_Intervalos_Deterioro> IFRS_Intervalos_Deterioro
        {
            get
            {
                // A plain read creates the collection and hooks it to the fixup handler at once;
                // creation skips OnPropertyChanged, so reading never marks the object Modified.
                if (i_F_R_S__Intervalos_Deterioro == null)
                {
                    i_F_R_S__Intervalos_Deterioro = new TrackableCollection<IFRS_Intervalos_Deterioro>();
                    i_F_R_S__Intervalos_Deterioro.CollectionChanged += FixupIFRS_Intervalos_Deterioro;
                }
                return i_F_R_S__Intervalos_Deterioro;
            }
            set
            {
                // A new collection takes over the fixup subscription, but items already inside it
                // get no back-pointer here; only later adds and removes raise CollectionChanged.
                // Assigning null detaches the handler, and the next get builds an empty
                // collection.
                if (!ReferenceEquals(i_F_R_S__Intervalos_Deterioro, value))
                {
                    if (i_F_R_S__Intervalos_Deterioro != null)
                    {
                        i_F_R_S__Intervalos_Deterioro.CollectionChanged -= FixupIFRS_Intervalos_Deterioro;
                    }
                    i_F_R_S__Intervalos_Deterioro = value;
                    if (i_F_R_S__Intervalos_Deterioro != null)
                    {
                        i_F_R_S__Intervalos_Deterioro.CollectionChanged += FixupIFRS_Intervalos_Deterioro;
                    }
                    OnPropertyChanged("IFRS_Intervalos_Deterioro");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                if (clientes == null)
                {
                    clientes = new TrackableCollection<Clientes>();
                    clientes.CollectionChanged += FixupClientes;
                }
                return clientes;
            }
            set
            {
                if (!ReferenceEquals(clientes, value))
                {
                    if (clientes != null)
                    {
                        clientes.CollectionChanged -= FixupClientes;
                    }
                    clientes = value;
                    if (clientes != null)
                    {
                        clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
    
        #region INotifyPropertyChanged Members
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted take priority: editing a new object keeps it Added and editing a
            // deleted one keeps it Deleted, while any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local first means a subscriber leaving between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = _PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _PropertyChanged += value;
            }
            remove
            {
                _PropertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _PropertyChanged;
        #endregion
    
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily; assigning null discards the old tracker and its state, and the next
            // read creates a new one.
            get { if (_changeTracker == null) _changeTracker = new ObjectChangeTracker(); return _changeTracker; }
            set { _changeTracker = value; }
        }
        private bool _isDeserializing;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; both fixup handlers
        /// return early while it is set.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps each interval's IFRS_Riesgos_Deterioro in step with membership of this collection.
        /// </summary>
        void FixupIFRS_Intervalos_Deterioro(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (IFRS_Intervalos_Deterioro item in e.NewItems)
                {
                    item.IFRS_Riesgos_Deterioro = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (IFRS_Intervalos_Deterioro item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here; if it was already
                    // moved to another IFRS_Riesgos_Deterioro, that newer link is left intact.
                    if (ReferenceEquals(item.IFRS_Riesgos_Deterioro, this))
                    {
                        item.IFRS_Riesgos_Deterioro = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup for Clientes: added clients point at this object, removed ones are cleared
        /// only while they still reference it.
        /// </summary>
        void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    item.IFRS_Riesgos_Deterioro = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    if (ReferenceEquals(item.IFRS_Riesgos_Deterioro, this))
                    {
                        item.IFRS_Riesgos_Deterioro = null;
                    }
                }
            }
        }

        #endregion
    
    }
}
