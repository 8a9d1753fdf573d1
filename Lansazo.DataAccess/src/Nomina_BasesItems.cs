/*
 * Holds one Nomina_BasesItems row, which joins one Nomina_Bases row to one Nomina_Items row, and
 * keeps each foreign key, its navigation reference and the parent's collection in agreement.
 * Setting a navigation property removes this row from the old parent's collection, adds it to the
 * new one and copies the new parent's id into the key. Setting a key that disagrees with the
 * linked parent drops that link first. Change tracking and the deserialization flag work as in
 * Nomina_Bases, and all fixup is skipped while deserializing.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_BasesItems with its links. IsReference keeps one instance per row when
    /// it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Nomina_BasesItems : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdBaseItem
        {
            get { return _idBaseItem; }
            set
            {
                if (_idBaseItem != value)
                {
                    _idBaseItem = value;
                    OnPropertyChanged("IdBaseItem");
                }
            }
        }
        private int _idBaseItem;

        [DataMember]
        public int IdBase
        {
            get { return _idBase; }
            set
            {
                if (_idBase != value)
                {
                    // During deserialization the key is stored exactly as read. Otherwise a key
                    // that no longer matches the linked parent breaks the link before the value is
                    // stored. Example: if the row is linked to a base with IdBase 5 and IdBase is
                    // set to 7, Nomina_Bases becomes null, the row leaves that base's collection,
                    // and then 7 is stored with no link.
                    if (!IsDeserializing)
                    {
                        if (Nomina_Bases != null && Nomina_Bases.IdBase != value)
                        {
                            Nomina_Bases = null;
                        }
                    }
                    _idBase = value;
                    OnPropertyChanged("IdBase");
                }
            }
        }
        private int _idBase;

        [DataMember]
        public int IdItem
        {
            get { return _idItem; }
            set
            {
                if (_idItem != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule for the item link: a differing IdItem detaches this row from
                        // its current Nomina_Items first.
                        if (Nomina_Items != null && Nomina_Items.IdItem != value)
                        {
                            Nomina_Items = null;
                        }
                    }
                    _idItem = value;
                    OnPropertyChanged("IdItem");
                }
            }
        }
        private int _idItem;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Nomina_Bases Nomina_Bases
        {
            get { return _nomina_Bases; }
            set
            {
                if (!ReferenceEquals(_nomina_Bases, value))
                {
                    // The old parent is kept so fixup can remove this row from its collection. The
                    // field is set before fixup, so when the parent's removal handler checks
                    // whether this row still points at it, the answer is no and the new link
                    // survives.
                    Nomina_Bases previousValue = _nomina_Bases;
                    _nomina_Bases = value;
                    FixupNomina_Bases(previousValue);
                    // Raised after fixup, so a changed IdBase is announced before Nomina_Bases.
                    OnPropertyChanged("Nomina_Bases");
                }
            }
        }
        private Nomina_Bases _nomina_Bases;

        [DataMember]
        public Nomina_Items Nomina_Items
        {
            get { return _nomina_Items; }
            set
            {
                if (!ReferenceEquals(_nomina_Items, value))
                {
                    Nomina_Items previousValue = _nomina_Items;
                    _nomina_Items = value;
                    FixupNomina_Items(previousValue);
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
        private Nomina_Items _nomina_Items;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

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

        private void FixupNomina_Bases(Nomina_Bases previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks stop the two sides from calling each other without end. The
            // parent's add handler sets this property back to the same parent, which does nothing,
            // and a removal from a collection that no longer holds this row is skipped.
            if (previousValue != null && previousValue.Nomina_BasesItems.Contains(this))
            {
                previousValue.Nomina_BasesItems.Remove(this);
            }
            if (Nomina_Bases != null)
            {
                if (!Nomina_Bases.Nomina_BasesItems.Contains(this))
                {
                    Nomina_Bases.Nomina_BasesItems.Add(this);
                }
                // The key is set after the add, so the IdBase setter finds a matching parent and
                // keeps the link. Setting the link to null leaves IdBase at its old value.
                IdBase = Nomina_Bases.IdBase;
            }
        }

        private void FixupNomina_Items(Nomina_Items previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same steps for the Nomina_Items side, using its Nomina_BasesItems collection and
            // ending with IdItem.
            if (previousValue != null && previousValue.Nomina_BasesItems.Contains(this))
            {
                previousValue.Nomina_BasesItems.Remove(this);
            }
            if (Nomina_Items != null)
            {
                if (!Nomina_Items.Nomina_BasesItems.Contains(this))
                {
                    Nomina_Items.Nomina_BasesItems.Add(this);
                }
                IdItem = Nomina_Items.IdItem;
            }
        }

        #endregion
    }
}
