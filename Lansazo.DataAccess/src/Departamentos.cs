/*
 * Departamentos is an entity that tracks its own change state and keeps both ends of its links to
 * Paises and Ciudades consistent. Each setter returns early on an equal value, otherwise stores it
 * and calls OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted,
 * then raises PropertyChanged. Assigning Paises runs FixupPaises, which moves this object between
 * parents' Departamentos collections and copies the key. Ciudades changes go through
 * FixupCiudades, which sets or clears each child's back reference. While data-contract
 * deserialization runs, IsDeserializing turns these fixups off, and afterwards change tracking is
 * enabled.
 */
using System;using System.Collections.Generic;using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so the cycles between this
    /// object, its Paises and its Ciudades serialize as references rather than recursing.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Departamentos: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        private int _idDpto;
        private string _nomDpto;
        private System.Nullable<int> _idPais;
        private bool _esEspecial;
        private Paises _paises;
        private TrackableCollection<Ciudades> _ciudades;
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; while set, key checks
        /// and relationship fixups are skipped.
        /// </summary>
        private bool _isDeserializing;
        public Departamentos()
        {
        }
        [DataMember]
        public int IdDpto
        {
            get
            {
                return _idDpto;
            }
            set
            {
                // Returning early on an equal value means an unchanged assignment neither marks
                // the entity Modified nor raises an event.
                if (object.Equals(value, _idDpto))
                {
                    return;
                }
                _idDpto = value;
                // Passing null explicitly overrides CallerMemberName, so listeners receive a null
                // property name instead of "IdDpto".
                this.OnPropertyChanged(null);
            }
        }
        [DataMember]
        public string NomDpto
        {
            get
            {
                return _nomDpto;
            }
            set
            {
                // The comparison is ordinal, so a value differing only in letter case counts as a
                // change.
                if (string.Equals(value, _nomDpto, StringComparison.Ordinal))
                {
                    return;
                }
                _nomDpto = value;
                this.OnPropertyChanged(null);
            }
        }
        [DataMember]
        public System.Nullable<int> IdPais
        {
            get
            {
                return _idPais;
            }
            set
            {
                if (object.Equals(value, _idPais))
                {
                    return;
                }
                // While deserializing, key and navigation arrive separately, so no consistency
                // check is made.
                if (!this.IsDeserializing)
                {
                    if (this.Paises != null)
                    {
                        // If the loaded Paises has a different key, it is dropped. For example,
                        // with Paises.IdPais 3 and value 5, Paises = null runs FixupPaises, which
                        // detaches this object and sets IdPais to null. Control then returns here,
                        // and the next lines store 5.
                        if (this.Paises.IdPais != value)
                        {
                            this.Paises = null;
                        }
                    }
                }
                _idPais = value;
                this.OnPropertyChanged(null);
            }
        }
        [DataMember]
        public bool EsEspecial
        {
            get
            {
                return _esEspecial;
            }
            set
            {
                if (object.Equals(value, _esEspecial))
                {
                    return;
                }
                _esEspecial = value;
                this.OnPropertyChanged(null);
            }
        }
        [DataMember]
        public Paises Paises
        {
            get
            {
                return _paises;
            }
            set
            {
                // Reference equality is used, so reassigning the same instance runs no fixup.
                if (object.ReferenceEquals(value, _paises))
                {
                    return;
                }
                // The old parent is kept so FixupPaises can remove this object from its
                // Departamentos collection.
                var previousValue = _paises;
                _paises = value;
                FixupPaises(previousValue);
                this.OnPropertyChanged(null);
            }
        }
        [DataMember]
        public TrackableCollection<Ciudades> Ciudades
        {
            get
            {
                // The getter never returns null. A null set through the setter is replaced by a
                // fresh, hooked collection on the next read.
                if (_ciudades == null)
                {
                    _ciudades = new TrackableCollection<Ciudades>();
                    _ciudades.CollectionChanged += FixupCiudades;
                }
                return _ciudades;
            }
            set
            {
                if (!object.ReferenceEquals(_ciudades, value))
                {
                    // The handler moves from the old collection to the new one, so only the
                    // current collection drives FixupCiudades.
                    if (_ciudades != null)
                    {
                        _ciudades.CollectionChanged -= FixupCiudades;
                    }
                    _ciudades = value;
                    if (_ciudades != null)
                    {
                        _ciudades.CollectionChanged += FixupCiudades;
                    }
                    this.OnPropertyChanged(null);
                }
            }
        }
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted states are preserved. Any other state becomes Modified, even when
            // no one is subscribed.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }

            // Copying the delegate to a local before the null check keeps a concurrent unsubscribe
            // from causing a null invocation.
            var handler = _propertyChanged;
            if (handler == null)
            {
                return;
            }
            handler(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Explicit implementation: the event is reachable only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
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
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Change tracking is switched on only once the whole object graph has been read.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        private void FixupPaises(Paises previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // The Contains check removes this object only from a parent that actually holds it.
            if (previousValue != null && previousValue.Departamentos.Contains(this))
            {
                previousValue.Departamentos.Remove(this);
            }
            if (this.Paises != null)
            {
                this.Paises.Departamentos.Add(this);
                // The key is copied from the new parent, so the IdPais setter sees a matching key
                // and keeps Paises.
                this.IdPais = this.Paises.IdPais;
            }
            else if (!skipKeys)
            {
                // skipKeys lets a caller keep the key when the navigation is cleared. The only
                // call shown uses the default, false.
                this.IdPais = default(Nullable<int>);
            }
        }
        private void FixupCiudades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ciudades item in e.NewItems)
                {
                    // Each added city gets this object as its parent, replacing any earlier one.
                    item.Departamentos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ciudades item in e.OldItems)
                {
                    // A removed city is cleared only if it still points here, so one already moved
                    // to another Departamentos keeps its new parent.
                    if (ReferenceEquals(item.Departamentos, this))
                    {
                        item.Departamentos = null;
                    }
                }
            }
        }
    }
}
