/*
 * Holds a second-level grouping record that can be serialized with data contracts and tracks its
 * own edit state. Each scalar setter ignores a write of an equal value; otherwise it stores the
 * value and calls OnPropertyChanged, which marks the ObjectChangeTracker as Modified and raises
 * PropertyChanged. The Inventarios collection is created on first read and stays hooked to
 * FixupInventarios, so adding or removing an item sets or clears that item's Produccion_Agrup2
 * back-reference. The fixup is paused while deserializing, and change tracking is switched on once
 * deserialization ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so the cycle between this
    /// object and the Inventarios items that point back to it can be written and read.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Produccion_Agrup2 : IObjectWithEstate, INotifyPropertyChanged
    {
        private int idAgrup2;
        private string codigoAgrup2;
        private string nomAgrup2;
        private bool esEspecial;
        private string nota;
        private bool esActivo;
        private TrackableCollection<Inventarios> inventarios;

        public Produccion_Agrup2()
        {
        }

        [DataMember]
        public int IdAgrup2
        {
            get
            {
                return idAgrup2;
            }
            set
            {
                // Returning early on an equal value keeps a repeated write from marking the object
                // Modified or raising PropertyChanged. Every scalar setter uses the same guard,
                // and for strings == compares contents.
                if (idAgrup2 == value)
                {
                    return;
                }

                idAgrup2 = value;
                this.OnPropertyChanged("IdAgrup2");
            }
        }

        [DataMember]
        public string CodigoAgrup2
        {
            get
            {
                return codigoAgrup2;
            }
            set
            {
                if (codigoAgrup2 == value)
                {
                    return;
                }

                codigoAgrup2 = value;
                this.OnPropertyChanged("CodigoAgrup2");
            }
        }

        [DataMember]
        public string NomAgrup2
        {
            get
            {
                return nomAgrup2;
            }
            set
            {
                if (nomAgrup2 == value)
                {
                    return;
                }

                nomAgrup2 = value;
                this.OnPropertyChanged("NomAgrup2");
            }
        }

        [DataMember]
        public bool EsEspecial
        {
            get
            {
                return esEspecial;
            }
            set
            {
                if (esEspecial == value)
                {
                    return;
                }

                esEspecial = value;
                this.OnPropertyChanged("EsEspecial");
            }
        }

        [DataMember]
        public string Nota
        {
            get
            {
                return nota;
            }
            set
            {
                if (nota == value)
                {
                    return;
                }

                nota = value;
                this.OnPropertyChanged("Nota");
            }
        }

        [DataMember]
        public bool EsActivo
        {
            get
            {
                return esActivo;
            }
            set
            {
                if (esActivo == value)
                {
                    return;
                }

                esActivo = value;
                this.OnPropertyChanged("EsActivo");
            }
        }

        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                // The collection is created lazily and subscribed at once, so a caller who only
                // reads Inventarios and adds items still gets the back-reference fixup.
                if (inventarios == null)
                {
                    inventarios = new TrackableCollection<Inventarios>();
                    inventarios.CollectionChanged += FixupInventarios;
                }
                return inventarios;
            }
            set
            {
                // Boolean.Equals here resolves to the static Object.Equals, so assigning the same
                // instance does nothing. A different collection has the handler moved from the old
                // one to the new one, so the old collection no longer updates back-references.
                if (!Boolean.Equals(inventarios, value))
                {
                    if (inventarios != null)
                    {
                        inventarios.CollectionChanged -= FixupInventarios;
                    }
                    inventarios = value;
                    if (inventarios != null)
                    {
                        inventarios.CollectionChanged += FixupInventarios;
                    }
                    this.OnPropertyChanged("Inventarios");
                }
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept, since an edit doesn't change whether the object is new
            // or removed; any other state becomes Modified. Reading ChangeTracker creates a
            // tracker if none exists yet.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged == null)
            {
                return;
            }
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The event is implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference. They are stored in the private _propertyChanged field
        /// that OnPropertyChanged raises.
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

        private ObjectChangeTracker changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                }
                return changeTracker;
            }
            set
            {
                changeTracker = value;
            }
        }

        protected Boolean IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer fills the object, so FixupInventarios leaves back-references
        /// alone while the graph is rebuilt.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Change tracking is enabled only once the object has been filled in.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        private void FixupInventarios(Object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!this.IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios item in e.NewItems)
                    {
                        item.Produccion_Agrup2 = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios item in e.OldItems)
                    {
                        // Only items still pointing to this object are unlinked, so an item
                        // already moved to another Produccion_Agrup2 keeps its new owner.
                        if (ReferenceEquals(item.Produccion_Agrup2, this))
                        {
                            item.Produccion_Agrup2 = null;
                        }
                    }
                }
            }
        }
    }
}
