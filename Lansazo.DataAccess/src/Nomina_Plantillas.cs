/*
 * Holds a template record (id, name, special flag) together with one collection of
 * Nomina_Configuracion and three collections of Nomina_Contratos, and keeps each related item's
 * back-reference in step with the collection it belongs to. Every setter that changes a value goes
 * through OnPropertyChanged, which moves the ChangeTracker state to Modified unless the entity is
 * Added or Deleted, then raises PropertyChanged. Each navigation collection is wired to its own
 * fixup handler when it is created or assigned. Adding an item points its matching
 * Nomina_Plantillas, Nomina_Plantillas1 or Nomina_Plantillas2 property at this object, and
 * removing it clears that property. While data-contract deserialization runs, IsDeserializing
 * suppresses these fixups, and change tracking is switched on once it ends.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference makes the serializer keep object identity, so the two-way links between
    /// templates and their related items are written as references instead of repeated copies.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Plantillas : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idPlantilla;
        private string _nomPlantilla;
        private bool _esEspecial;
        /// <summary>
        /// Collection backing fields stay null until first read or assignment; the getters create
        /// them on demand.
        /// </summary>
        private TrackableCollection<Nomina_Configuracion> _nomina_Configuracion;
        private TrackableCollection<Nomina_Contratos> _nomina_Contratos;
        /// <summary>
        /// Three separate contract collections, each fixed up against a different back-reference on
        /// Nomina_Contratos.
        /// </summary>
        private TrackableCollection<Nomina_Contratos> _nomina_Contratos1;
        private TrackableCollection<Nomina_Contratos> _nomina_Contratos2;

        #region Primitive Properties
        [DataMember]
        public int IdPlantilla
        {
            get { return _idPlantilla; }
            set
            {
                // Assigning the current value returns early, so no event fires and the tracker
                // state is untouched; setting IdPlantilla to 5 when it is already 5 leaves the
                // entity's state as it was.
                if (Equals(value, _idPlantilla)) 
                    return;
                _idPlantilla = value;
                this.OnPropertyChanged(nameof (IdPlantilla));
            }
        }

        [DataMember]
        public string NomPlantilla
        {
            get { return _nomPlantilla; }
            set
            {
                // Equals compares strings by value, and null equals null, so repeating the same
                // name is ignored.
                if (Equals(value, _nomPlantilla))
                    return;
                _nomPlantilla = value;
                this.OnPropertyChanged(nameof (NomPlantilla));
            }
        }

        [DataMember]
        public bool EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (Equals(value, _esEspecial)) 
                    return;
                _esEspecial = value;
                this.OnPropertyChanged(nameof (EsEspecial));
            }
        }
        #endregion

        #region Navigation Properties
        [DataMember]
        public TrackableCollection<Nomina_Configuracion> Nomina_Configuracion
        {
            get
            {
                // Reading the property never yields null: the first read creates an empty
                // collection and subscribes its fixup handler, so items added later get their
                // back-reference set.
                if (_nomina_Configuracion == null)
                {
                    _nomina_Configuracion = new TrackableCollection<Nomina_Configuracion>();
                    _nomina_Configuracion.CollectionChanged += FixupNomina_Configuracion;
                }
                return _nomina_Configuracion;
            }
            set
            {
                if (!Equals(_nomina_Configuracion, value))
                {
                    // The handler is detached from the old collection first, so later edits to
                    // that collection no longer touch this object's associations.
                    if (_nomina_Configuracion != null)
                    {
                        _nomina_Configuracion.CollectionChanged -= FixupNomina_Configuracion;
                    }
                    // Items already inside the assigned collection get no fixup here, since the
                    // handler only reacts to CollectionChanged; assigning null makes the next read
                    // create a fresh empty collection.
                    _nomina_Configuracion = value;
                    if (_nomina_Configuracion != null)
                    {
                        _nomina_Configuracion.CollectionChanged += FixupNomina_Configuracion;
                    }
                    OnPropertyChanged("Nomina_Configuracion");
                }
            }
        }

        /// <summary>
        /// Same lazy-create and rewire pattern as Nomina_Configuracion; its fixup sets
        /// Nomina_Plantillas on each contract.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos
        {
            get
            {
                if (_nomina_Contratos == null)
                {
                    _nomina_Contratos = new TrackableCollection<Nomina_Contratos>();
                    _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                }
                return _nomina_Contratos;
            }
            set
            {
                if (!Equals(_nomina_Contratos, value))
                {
                    if (_nomina_Contratos != null)
                    {
                        _nomina_Contratos.CollectionChanged -= FixupNomina_Contratos;
                    }
                    _nomina_Contratos = value;
                    if (_nomina_Contratos != null)
                    {
                        _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                    }
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }

        /// <summary>
        /// Same pattern; its fixup sets Nomina_Plantillas1 on each contract.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos1
        {
            get
            {
                if (_nomina_Contratos1 == null)
                {
                    _nomina_Contratos1 = new TrackableCollection<Nomina_Contratos>();
                    _nomina_Contratos1.CollectionChanged += FixupNomina_Contratos1;
                }
                return _nomina_Contratos1;
            }
            set
            {
                if (!Equals(_nomina_Contratos1, value))
                {
                    if (_nomina_Contratos1 != null)
                    {
                        _nomina_Contratos1.CollectionChanged -= FixupNomina_Contratos1;
                    }
                    _nomina_Contratos1 = value;
                    if (_nomina_Contratos1 != null)
                    {
                        _nomina_Contratos1.CollectionChanged += FixupNomina_Contratos1;
                    }
                    OnPropertyChanged("Nomina_Contratos1");
                }
            }
        }

        /// <summary>
        /// Same pattern; its fixup sets Nomina_Plantillas2 on each contract.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos2
        {
            get
            {
                if (_nomina_Contratos2 == null)
                {
                    _nomina_Contratos2 = new TrackableCollection<Nomina_Contratos>();
                    _nomina_Contratos2.CollectionChanged += FixupNomina_Contratos2;
                }
                return _nomina_Contratos2;
            }
            set
            {
                if (!Equals(_nomina_Contratos2, value))
                {
                    if (_nomina_Contratos2 != null)
                    {
                        _nomina_Contratos2.CollectionChanged -= FixupNomina_Contratos2;
                    }
                    _nomina_Contratos2 = value;
                    if (_nomina_Contratos2 != null)
                    {
                        _nomina_Contratos2.CollectionChanged += FixupNomina_Contratos2;
                    }
                    OnPropertyChanged("Nomina_Contratos2");
                }
            }
        }
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called by every setter that changes a value, scalar or collection. An entity in Added or
        /// Deleted keeps that state, so a pending insert or delete is not turned into an update;
        /// any other state becomes Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            // Copying the delegate before the null check means a handler removed between the check
            // and the call cannot lead to invoking null.
            PropertyChangedEventHandler propertyChanged = this._propertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference; the class exposes no public PropertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access, so the state checks in OnPropertyChanged always have a
                // tracker; assigning null only causes a new one to be made on the next read.
                return _changeTracker ??
                       (_changeTracker = new ObjectChangeTracker());
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Runs before the serializer reads members; while the flag is set every fixup handler
        /// returns early, so filling collections during deserialization assigns no back-references.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are read: fixups resume for later collection edits and tracking
        /// is enabled on the rebuilt object.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Only the two serialization callbacks change this flag.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps each configuration's Nomina_Plantillas in step with its membership in
        /// Nomina_Configuracion.
        /// </summary>
        private void FixupNomina_Configuracion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // An event whose NewItems and OldItems are both null changes no back-reference.
            if (e.NewItems != null)
            {
                // Every added item is pointed at this template, even if it referred to another one
                // before.
                foreach (Nomina_Configuracion item in e.NewItems)
                {
                    item.Nomina_Plantillas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Configuracion item in e.OldItems)
                {
                    // A removed item is detached only if it still points here; if it was moved to
                    // template B before leaving A's collection, its link to B stays intact.
                    if (ReferenceEquals(item.Nomina_Plantillas, this))
                    {
                        item.Nomina_Plantillas = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup as for configurations, applied to Nomina_Contratos through their
        /// Nomina_Plantillas property.
        /// </summary>
        private void FixupNomina_Contratos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Nomina_Plantillas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Plantillas, this))
                    {
                        item.Nomina_Plantillas = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup for the second contract collection, through Nomina_Plantillas1.
        /// </summary>
        private void FixupNomina_Contratos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Nomina_Plantillas1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Plantillas1, this))
                    {
                        item.Nomina_Plantillas1 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup for the third contract collection, through Nomina_Plantillas2.
        /// </summary>
        private void FixupNomina_Contratos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Nomina_Plantillas2 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Plantillas2, this))
                    {
                        item.Nomina_Plantillas2 = null;
                    }
                }
            }
        }
    
        #endregion
    }
}
