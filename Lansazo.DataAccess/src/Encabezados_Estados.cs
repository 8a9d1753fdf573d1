/*
 * Represents a state record whose simple properties, collection assignments and collection edits
 * mark its ChangeTracker as Modified and raise PropertyChanged. Each collection property hooks a
 * Fixup handler that keeps the inverse side of the relationship in step. For Documentos that is a
 * collection on each document; for Encabezados and Encabezados1 it is one of two separate
 * single-reference properties on each header. While the data contract serializer is rebuilding an
 * instance, IsDeserializing suppresses these fixups, and when deserialization ends the tracker is
 * reset to Unchanged.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    [DataContractAttribute(IsReference=true)]
    public partial class Encabezados_Estados : object, IObjectWithEstate, INotifyPropertyChanged
    {
        private int IdEstadoField;
        
        private string NomEstadoField;
        
        private bool EsActivoField;
        
        private bool EsEspecialField;
        
        /// <summary>
        /// Collection backing fields stay null until the property is first read or assigned, so
        /// code inside the class should go through the properties to get an event-hooked
        /// collection.
        /// </summary>
        private TrackableCollection<Documentos> DocumentosField;
        
        private TrackableCollection<Encabezados> EncabezadosField;
        
        private TrackableCollection<Encabezados> Encabezados1Field;
        
        [DataMemberAttribute()]
        public int IdEstado
        {
            get
            {
                return this.IdEstadoField;
            }
            set
            {
                // Only a real change raises the event, so assigning the current value leaves the
                // tracker state as it was.
                if ((this.IdEstadoField != value))
                {
                    this.IdEstadoField = value;
                    this.OnPropertyChanged("IdEstado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NomEstado
        {
            get
            {
                return this.NomEstadoField;
            }
            set
            {
                // object.Equals copes with null on either side, so null to null or the same text
                // to the same text is not treated as a change.
                if ((object.Equals(this.NomEstadoField, value) != true))
                {
                    this.NomEstadoField = value;
                    this.OnPropertyChanged("NomEstado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return this.EsActivoField;
            }
            set
            {
                if ((this.EsActivoField != value))
                {
                    this.EsActivoField = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool EsEspecial
        {
            get
            {
                return this.EsEspecialField;
            }
            set
            {
                if ((this.EsEspecialField != value))
                {
                    this.EsEspecialField = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TrackableCollection<Documentos> Documentos
        {
            get
            {
                // The first read creates an empty collection and hooks FixupDocumentos, so callers
                // can add items without assigning a collection first.
                if ((this.DocumentosField == null))
                {
                    this.DocumentosField = new TrackableCollection<Documentos>();
                    this.DocumentosField.CollectionChanged += FixupDocumentos;
                }
                return this.DocumentosField;
            }
            set
            {
                // This is a reference comparison: assigning the same collection instance again
                // does nothing.
                if ((this.DocumentosField != value))
                {
                    if ((this.DocumentosField != null))
                    {
                        // Unhooking the old collection stops later edits to it from touching this
                        // entity's relationships.
                        this.DocumentosField.CollectionChanged -= FixupDocumentos;
                    }
                    // Items already in the assigned collection are not fixed up, because the
                    // handler only reacts to changes made after it is hooked.
                    this.DocumentosField = value;
                    if ((this.DocumentosField != null))
                    {
                        this.DocumentosField.CollectionChanged += FixupDocumentos;
                    }
                    this.OnPropertyChanged("Documentos");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if ((this.EncabezadosField == null))
                {
                    this.EncabezadosField = new TrackableCollection<Encabezados>();
                    this.EncabezadosField.CollectionChanged += FixupEncabezados;
                }
                return this.EncabezadosField;
            }
            set
            {
                if ((this.EncabezadosField != value))
                {
                    if ((this.EncabezadosField != null))
                    {
                        this.EncabezadosField.CollectionChanged -= FixupEncabezados;
                    }
                    this.EncabezadosField = value;
                    if ((this.EncabezadosField != null))
                    {
                        this.EncabezadosField.CollectionChanged += FixupEncabezados;
                    }
                    this.OnPropertyChanged("Encabezados");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TrackableCollection<Encabezados> Encabezados1
        {
            get
            {
                if ((this.Encabezados1Field == null))
                {
                    this.Encabezados1Field = new TrackableCollection<Encabezados>();
                    this.Encabezados1Field.CollectionChanged += FixupEncabezados1;
                }
                return this.Encabezados1Field;
            }
            set
            {
                if ((this.Encabezados1Field != value))
                {
                    if ((this.Encabezados1Field != null))
                    {
                        this.Encabezados1Field.CollectionChanged -= FixupEncabezados1;
                    }
                    this.Encabezados1Field = value;
                    if ((this.Encabezados1Field != null))
                    {
                        this.Encabezados1Field.CollectionChanged += FixupEncabezados1;
                    }
                    this.OnPropertyChanged("Encabezados1");
                }
            }
        }
        
        /// <summary>
        /// Every setter in the class calls this, so any effective change also affects change
        /// tracking, not just listeners.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An entity in state Added or Deleted keeps that state; any other state becomes
            // Modified. For example, an Unchanged entity whose EsActivo flips from false to true
            // becomes Modified.
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through the
        /// INotifyPropertyChanged interface; it forwards to the private propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }
        
        private event PropertyChangedEventHandler propertyChanged;
        
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, and assigning null only means a fresh
                // tracker is created on the next read.
                if ((this.changeTrackerField == null))
                {
                    this.changeTrackerField = new ObjectChangeTracker();
                }
                return this.changeTrackerField;
            }
            set
            {
                this.changeTrackerField = value;
            }
        }
        
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializingField;
            }
            private set
            {
                this.isDeserializingField = value;
            }
        }
        
        /// <summary>
        /// The serializer calls this before it fills members, so the Fixup handlers skip their work
        /// while collections are being repopulated.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Restores the Unchanged state after the members were set during deserialization.
            this.ChangeTracker.State = ObjectState.Unchanged;
        }

        private ObjectChangeTracker changeTrackerField;

        private bool isDeserializingField;
        
        private void FixupDocumentos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, because with IsReference=true the serializer
            // restores the shared object references itself.
            if ((this.IsDeserializing != true))
            {
                if ((e.NewItems != null))
                {
                    foreach (Documentos item in e.NewItems)
                    {
                        // Documentos is many-to-many: each added document receives this state in
                        // its own Encabezados_Estados collection, with no check for an existing
                        // entry.
                        item.Encabezados_Estados.Add(this);
                    }
                }
                if ((e.OldItems != null))
                {
                    foreach (Documentos item in e.OldItems)
                    {
                        // Removal only happens if the document still lists this state, so a
                        // missing entry is simply ignored.
                        if ((item.Encabezados_Estados.Contains(this) == true))
                        {
                            item.Encabezados_Estados.Remove(this);
                        }
                    }
                }
            }
        }
        
        private void FixupEncabezados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if ((this.IsDeserializing != true))
            {
                if ((e.NewItems != null))
                {
                    foreach (Encabezados item in e.NewItems)
                    {
                        // Each added header gets its Encabezados_Estados reference pointed at this
                        // state, which replaces whatever state it referenced before.
                        item.Encabezados_Estados = this;
                    }
                }
                if ((e.OldItems != null))
                {
                    foreach (Encabezados item in e.OldItems)
                    {
                        // The reference is cleared only when the header still points at this
                        // instance, so a header that has already moved to another state keeps that
                        // link.
                        if ((object.ReferenceEquals(item.Encabezados_Estados, this) == true))
                        {
                            item.Encabezados_Estados = null;
                        }
                    }
                }
            }
        }
        
        private void FixupEncabezados1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if ((this.IsDeserializing != true))
            {
                if ((e.NewItems != null))
                {
                    foreach (Encabezados item in e.NewItems)
                    {
                        // Encabezados1 is a second relationship to the same header type and is
                        // kept in step through Encabezados_Estados1, not Encabezados_Estados.
                        item.Encabezados_Estados1 = this;
                    }
                }
                if ((e.OldItems != null))
                {
                    foreach (Encabezados item in e.OldItems)
                    {
                        if ((object.ReferenceEquals(item.Encabezados_Estados1, this) == true))
                        {
                            item.Encabezados_Estados1 = null;
                        }
                    }
                }
            }
        }
    }
    #pragma warning restore 1591
}
