/*
 * Holds one ConciliacionBanc_Config_Agrup row, the collection of its
 * ConciliacionBanc_Config_Cuentas rows, and its own change-tracking state. Each setter that
 * changes a value calls OnPropertyChanged, which marks the row Modified unless it is Added or
 * Deleted, then raises PropertyChanged. Adding items to the collection or removing them fires
 * FixupConciliacionBanc_Config_Cuentas, which sets each item's link back to this row or clears it.
 * The fixup is skipped between OnDeserializingMethod and OnDeserializedMethod, and change tracking
 * is switched on only after deserialization ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table ConciliacionBanc_Config_Agrup with its links. IsReference keeps one instance
    /// per row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ConciliacionBanc_Config_Agrup : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdAgrup
        {
            get { return _idAgrup; }
            set
            {
                // Assigning the value the row already holds does nothing, so the row is not marked
                // Modified and no event is raised.
                if (_idAgrup != value)
                {
                    _idAgrup = value;
                    OnPropertyChanged("IdAgrup");
                }
            }
        }
        private int _idAgrup;

        [DataMember]
        public string NomAgrup
        {
            get { return _nomAgrup; }
            set
            {
                // Strings are compared by value here, so setting an equal string leaves the state
                // untouched.
                if (_nomAgrup != value)
                {
                    _nomAgrup = value;
                    OnPropertyChanged("NomAgrup");
                }
            }
        }
        private string _nomAgrup;

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<ConciliacionBanc_Config_Cuentas> ConciliacionBanc_Config_Cuentas
        {
            get
            {
                // The collection is created on first read, and the handler is attached at that
                // point, so items added through this getter are fixed up as well.
                if (_conciliacionBanc_Config_Cuentas == null)
                {
                    _conciliacionBanc_Config_Cuentas = new TrackableCollection<ConciliacionBanc_Config_Cuentas>();
                    _conciliacionBanc_Config_Cuentas.CollectionChanged += FixupConciliacionBanc_Config_Cuentas;
                }
                return _conciliacionBanc_Config_Cuentas;
            }
            set
            {
                // Replacing the collection moves the fixup handler from the old collection to the
                // new one. Items already in the new collection raise no CollectionChanged event,
                // so their back links are not set.
                if (!ReferenceEquals(_conciliacionBanc_Config_Cuentas, value))
                {
                    if (_conciliacionBanc_Config_Cuentas != null)
                    {
                        _conciliacionBanc_Config_Cuentas.CollectionChanged -= FixupConciliacionBanc_Config_Cuentas;
                    }
                    _conciliacionBanc_Config_Cuentas = value;
                    if (_conciliacionBanc_Config_Cuentas != null)
                    {
                        _conciliacionBanc_Config_Cuentas.CollectionChanged += FixupConciliacionBanc_Config_Cuentas;
                    }
                    OnPropertyChanged("ConciliacionBanc_Config_Cuentas");
                }
            }
        }
        private TrackableCollection<ConciliacionBanc_Config_Cuentas> _conciliacionBanc_Config_Cuentas;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // For example, setting NomAgrup on a row in any other state turns it Modified. An
            // Added row stays Added and a Deleted row stays Deleted, so neither loses its pending
            // insert or delete.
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
        /// Subscribers reach this event only through INotifyPropertyChanged, because it is
        /// implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first use, so a row built with new, or deserialized
                // without one, still has a state to read and set.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // This stays true until OnDeserializedMethod runs, so collection changes made while
            // the graph is rebuilt skip the fixup.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupConciliacionBanc_Config_Cuentas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_Config_Cuentas item in e.NewItems)
                {
                    // Each added account row is given this group as its group.
                    item.ConciliacionBanc_Config_Agrup = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ConciliacionBanc_Config_Cuentas item in e.OldItems)
                {
                    // The link is cleared only if it still points to this group, so an item
                    // already moved to another group keeps that link.
                    if (ReferenceEquals(item.ConciliacionBanc_Config_Agrup, this))
                    {
                        item.ConciliacionBanc_Config_Agrup = null;
                    }
                }
            }
        }

        #endregion
    }
}
