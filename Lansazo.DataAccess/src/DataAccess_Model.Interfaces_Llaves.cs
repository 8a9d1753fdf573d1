/*
 * Holds one Interfaces_Llaves record as a serializable entity with scalar values, a reference to a
 * Permisos_Interfaces parent and a collection of Interfaces_LlavesValores children. Each setter
 * acts only on a real change, raises PropertyChanged and moves the change tracker to Modified
 * through OnPropertyChanged. The fixup methods keep both sides of each association in step:
 * setting the parent adds this key to the parent's Interfaces_Llaves list and copies the parent's
 * IdInterface, and adding children points them back at this key. While IsDeserializing is true,
 * fixups and the IdInterface check are skipped, and OnDeserializedMethod runs the parent fixup
 * once afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Linq;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Interfaces_Llaves : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Ctors

        public Interfaces_Llaves()
        { }

        #endregion
        #region Properties

        [DataMember]
        public int IdKey
        {
            get { return _idKey; }
            set
            {
                // Assigning the value already held does nothing, so it never raises
                // PropertyChanged or marks the entity Modified.
                if (_idKey != value)
                {
                    _idKey = value;
                    OnPropertyChanged("IdKey");
                }
            }
        }
        private int _idKey;

        [DataMember]
        public int IdInterface
        {
            get { return _idInterface; }
            set
            {
                if (_idInterface != value)
                {
                    // While loading, the reference and the id are read separately, so the
                    // consistency check is skipped; otherwise an id read after the parent could
                    // drop that parent.
                    if (!IsDeserializing)
                    {
                        // A parent whose IdInterface no longer matches is detached. For example,
                        // with a parent id of 5, setting 7 sets the reference to null, and that
                        // fixup removes this key from the old parent's list.
                        if (Permisos_Interfaces != null && Permisos_Interfaces.IdInterface != value)
                        {
                            Permisos_Interfaces = null;
                        }
                    }

                    _idInterface = value;
                    OnPropertyChanged("IdInterface");
                }
            }
        }
        private int _idInterface;

        [DataMember]
        public short IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private short _idTipo;

        [DataMember]
        public string Columnas
        {
            get { return _columnas; }
            set
            {
                if (_columnas != value)
                {
                    _columnas = value;
                    OnPropertyChanged("Columnas");
                }
            }
        }
        private string _columnas;
        #endregion
        #region Navigation Properties

        [DataMember]
        public Permisos_Interfaces Permisos_Interfaces
        {
            get { return _permisos_Interfaces; }
            set
            {
                // References are compared by identity, not Equals, so a different instance with
                // equal values still counts as a change and runs the fixup.
                if (!ReferenceEquals(_permisos_Interfaces, value))
                {
                    // The old parent is kept so the fixup can take this key out of its
                    // Interfaces_Llaves list before the new parent is linked.
                    var previousValue = _permisos_Interfaces;
                    _permisos_Interfaces = value;
                    FixupPermisos_Interfaces(previousValue);
                    OnPropertyChanged("Permisos_Interfaces");
                }
            }
        }
        private Permisos_Interfaces _permisos_Interfaces;

        [DataMember]
        public TrackableCollection<Interfaces_LlavesValores> Interfaces_LlavesValores
        {
            get
            {
                // The collection is created on first read and subscribed at once, so items added
                // later get their back-reference set.
                if (_interfaces_LlavesValores == null)
                {
                    _interfaces_LlavesValores = new TrackableCollection<Interfaces_LlavesValores>();
                    _interfaces_LlavesValores.CollectionChanged += FixupInterfaces_LlavesValores;
                }
                return _interfaces_LlavesValores;
            }
            set
            {
                // Replacing the collection moves the handler to the new instance; items already in
                // it get no fixup, because only later changes raise CollectionChanged.
                if (!ReferenceEquals(_interfaces_LlavesValores, value))
                {
                    if (_interfaces_LlavesValores != null)
                    {
                        _interfaces_LlavesValores.CollectionChanged -= FixupInterfaces_LlavesValores;
                    }
                    _interfaces_LlavesValores = value;
                    if (_interfaces_LlavesValores != null)
                    {
                        _interfaces_LlavesValores.CollectionChanged += FixupInterfaces_LlavesValores;
                    }
                    OnPropertyChanged("Interfaces_LlavesValores");
                }
            }
        }
        private TrackableCollection<Interfaces_LlavesValores> _interfaces_LlavesValores;

        #endregion
        #region Association Fixup

        private void FixupPermisos_Interfaces(Permisos_Interfaces previousValue)
        {
            if (!IsDeserializing)
            {
                // Contains is checked first so Remove runs only when this key is actually in the
                // old parent's list.
                if (previousValue != null && previousValue.Interfaces_Llaves.Contains(this))
                {
                    previousValue.Interfaces_Llaves.Remove(this);
                }

                if (Permisos_Interfaces != null)
                {
                    Permisos_Interfaces.Interfaces_Llaves.Add(this);
                    // Copying the parent's id keeps the key value and the reference aligned;
                    // because the values now match, the IdInterface setter keeps the reference
                    // instead of clearing it.
                    IdInterface = Permisos_Interfaces.IdInterface;
                }
            }
        }

        private void FixupInterfaces_LlavesValores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Interfaces_LlavesValores item in e.NewItems)
                    {
                        item.Interfaces_Llaves = this;
                    }
                }

                // A removed item is cleared only if it still points here, so an item already moved
                // to another key keeps its new parent.
                if (e.OldItems != null)
                {
                    foreach (Interfaces_LlavesValores item in e.OldItems)
                    {
                        if (ReferenceEquals(item.Interfaces_Llaves, this))
                        {
                            item.Interfaces_Llaves = null;
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Added and Deleted entities keep their state and any other state becomes Modified; for
        /// example, an Unchanged entity becomes Modified after its first real property change.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// This is an explicit interface implementation, so handlers subscribe through an
        /// INotifyPropertyChanged reference and not through the class.
        /// </summary>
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
                // The tracker is created on first read, so callers always get an instance;
                // assigning null only defers creation to the next read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// This is true only between OnDeserializingMethod and OnDeserializedMethod, and it gates
        /// both fixups and the IdInterface check.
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
            // Tracking is switched on only after loading ends, once every value has been read.
            ChangeTracker.ChangeTrackingEnabled = true;

            // During loading the fixup was skipped; running it once now with no previous value
            // adds this key to the interface's list if missing and copies its Id into
            // IdInterface.
            FixupPermisos_Interfaces(null);
        }

        #endregion

    }
}
