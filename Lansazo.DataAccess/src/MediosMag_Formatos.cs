/*
 * Holds one format record that can be serialized: its scalar values, one version reference and two
 * collections, all kept consistent with the objects on the other side. Each data setter acts only
 * on a real change and then calls OnPropertyChanged, which marks the change tracker Modified and
 * notifies subscribers. Assigning the version reference runs a fixup that moves this object from
 * the old version's MediosMag_Formatos collection to the new one and copies the key into
 * IdVersion. Adding or removing collection items sets or clears each item's back-reference. During
 * data-contract deserialization a flag turns off every fixup, and the after-deserialization hook
 * clears the flag and enables change tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Lansazo.DataAccess;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference makes the serializer keep object identity, so the cycles between a format, its
    /// version and its items are written once instead of recursing.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MediosMag_Formatos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdFormato
        {
            get { return _idFormato; }
            set
            {
                // Assigning the current value neither notifies nor marks the entity Modified.
                if (_idFormato != value)
                {
                    _idFormato = value;
                    OnPropertyChanged("IdFormato");
                }
            }
        }
        private int _idFormato;
    
        [DataMember]
        public string NomFormato
        {
            get { return _nomFormato; }
            set
            {
                if (_nomFormato != value)
                {
                    _nomFormato = value;
                    OnPropertyChanged("NomFormato");
                }
            }
        }
        private string _nomFormato;
    
        [DataMember]
        public Nullable<int> IdVersion
        {
            get { return _idVersion; }
            set
            {
                if (_idVersion != value)
                {
                    // Skipped while deserializing, so restoring the key cannot drop a reference
                    // that was already read.
                    if (!IsDeserializing)
                    {
                        if (MediosMag_Versiones != null && MediosMag_Versiones.IdVersion != value)
                        {
                            MediosMag_Versiones = null;
                        }
                    }
                    _idVersion = value;
                    OnPropertyChanged("IdVersion");
                }
            }
        }
        private Nullable<int> _idVersion;
    
        [DataMember]
        public bool EsDistritales
        {
            get { return _esDistritales; }
            set
            {
                if (_esDistritales != value)
                {
                    _esDistritales = value;
                    OnPropertyChanged("EsDistritales");
                }
            }
        }
        private bool _esDistritales;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public MediosMag_Versiones MediosMag_Versiones
        {
            get { return _mediosMag_Versiones; }
            set
            {
                // Identity comparison, so swapping in a different instance always counts as a
                // change.
                if (!ReferenceEquals(_mediosMag_Versiones, value))
                {
                    // The old version is kept so the fixup can detach this object from its
                    // collection.
                    var previousValue = _mediosMag_Versiones;
                    _mediosMag_Versiones = value;
                    FixupMediosMag_Versiones(previousValue);
                    OnPropertyChanged("MediosMag_Versiones");
                }
            }
        }
        private MediosMag_Versiones _mediosMag_Versiones;
    
        [DataMember]
        public TrackableCollection<MediosMag_Conceptos> MediosMag_Conceptos
        {
            get
            {
                // Lazy creation means the getter never returns null and attaches the fixup handler
                // exactly once per new collection.
                if (_mediosMag_Conceptos == null)
                {
                    _mediosMag_Conceptos = new TrackableCollection<MediosMag_Conceptos>();
                    _mediosMag_Conceptos.CollectionChanged += Fixup_MediosMag_Concepto;
                }
                return _mediosMag_Conceptos;
            }
            set
            {
                if (!ReferenceEquals(_mediosMag_Conceptos, value))
                {
                    var previousValue = _mediosMag_Conceptos;
                    // The handler is unhooked from the replaced collection, so later edits to it
                    // no longer touch this object's items.
                    if (previousValue != null)
                    {
                        _mediosMag_Conceptos.CollectionChanged -= Fixup_MediosMag_Concepto;
                    }
                    _mediosMag_Conceptos = value;
                    if (_mediosMag_Conceptos != null)
                    {
                        _mediosMag_Conceptos.CollectionChanged += Fixup_MediosMag_Concepto;
                    }
                    OnPropertyChanged("MediosMag_Concepto");
                }
            }
        }
        private TrackableCollection<MediosMag_Conceptos> _mediosMag_Conceptos;
    
        [DataMember]
        public TrackableCollection<MediosMag_Versiones> MediosMag_Versiones1
        {
            get
            {
                if (_mediosMag_Versiones1 == null)
                {
                    _mediosMag_Versiones1 = new TrackableCollection<MediosMag_Versiones>();
                    _mediosMag_Versiones1.CollectionChanged += FixupMediosMag_Versiones1;
                }
                return _mediosMag_Versiones1;
            }
            set
            {
                if (!ReferenceEquals(_mediosMag_Versiones1, value))
                {
                    var previousValue = _mediosMag_Versiones1;
                    if (previousValue != null)
                    {
                        _mediosMag_Versiones1.CollectionChanged -= FixupMediosMag_Versiones1;
                    }
                    _mediosMag_Versiones1 = value;
                    if (_mediosMag_Versiones1 != null)
                    {
                        _mediosMag_Versiones1.CollectionChanged += FixupMediosMag_Versiones1;
                    }
                    OnPropertyChanged("MediosMag_Versiones1");
                }
            }
        }
        private TrackableCollection<MediosMag_Versiones> _mediosMag_Versiones1;

        #endregion
        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept, so a new or removed entity is not downgraded. Any other
            // state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers can be attached only through an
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
                // Created on first read, so OnPropertyChanged can check the state from the very
                // first setter call.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // A null assigned here is replaced by a fresh tracker on the next read.
                _changeTracker = value;
            }
        }
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// When skipKeys is true, clearing the reference leaves IdVersion untouched. The reference
        /// setter passes nothing, so clearing the reference also clears the key.
        /// </summary>
        private void FixupMediosMag_Versiones(MediosMag_Versiones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.MediosMag_Formatos.Contains(this))
            {
                previousValue.MediosMag_Formatos.Remove(this);
            }
    
            if (MediosMag_Versiones != null)
            {
                MediosMag_Versiones.MediosMag_Formatos.Add(this);
                // This goes through the IdVersion setter. Its mismatch check sees the same key
                // there and leaves the reference in place.
                IdVersion = MediosMag_Versiones.IdVersion;
            }
            else if (!skipKeys)
            {
                IdVersion = null;
            }
        }
    
        private void Fixup_MediosMag_Concepto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (MediosMag_Conceptos item in e.NewItems)
                {
                    // Each added item's MediosMag_Formatos is pointed back at this format.
                    item.MediosMag_Formatos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MediosMag_Conceptos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another format keeps its new owner.
                    if (ReferenceEquals(item.MediosMag_Formatos, this))
                    {
                        item.MediosMag_Formatos = null;
                    }
                }
            }
        }
    
        private void FixupMediosMag_Versiones1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (MediosMag_Versiones item in e.NewItems)
                {
                    // Each added version's MediosMag_Formatos1 is pointed back at this format.
                    item.MediosMag_Formatos1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MediosMag_Versiones item in e.OldItems)
                {
                    if (ReferenceEquals(item.MediosMag_Formatos1, this))
                    {
                        item.MediosMag_Formatos1 = null;
                    }
                }
            }
        }

        #endregion
        #region Deserialization Methods
    
        [OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any members are read, so the setters the serializer calls skip
            // relationship syncing.
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag turns fixups back on. Tracking is enabled only after the whole
            // object has been read.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Only the two deserialization hooks change this flag.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        #endregion
    }
}
