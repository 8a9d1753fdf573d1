/*
 * Holds one movement row and keeps its links consistent: a ConciliacionBanc_Encabezados header
 * keyed by IdConcil, an Encabezados_Cont header keyed by IdEncabCont, a parent of its own type in
 * ConciliacionBanc_MovContable2 with children in ConciliacionBanc_MovContable1, and a collection
 * of ConciliacionBanc_Cruces. A single link's setter moves this row between the old and new
 * owner's collections and, for the two headers, copies the owner's key. Collection handlers point
 * each added item back at this row and unlink removed items that still point here. Key setters
 * drop a header link whose key no longer matches, and IsDeserializing suspends all of this during
 * deserialization.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table ConciliacionBanc_MovContable with its links. IsReference keeps one instance per
    /// row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class ConciliacionBanc_MovContable : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdMovCont
        {
            get { return _idMovCont; }
            set
            {
                // Same value returns early, so no notice is raised and the tracker is not moved to
                // Modified.
                if (_idMovCont != value)
                {
                    _idMovCont = value;
                    OnPropertyChanged("IdMovCont");
                }
            }
        }
        private int _idMovCont;

        [DataMember]
        public Nullable<int> IdConcil
        {
            get { return _idConcil; }
            set
            {
                if (_idConcil != value)
                {
                    // Under lifted comparison null differs from any number, so assigning null
                    // while linked to a header with IdConcil 4 drops the link and removes this row
                    // from header 4's collection before null is stored.
                    if (!IsDeserializing)
                    {
                        if (ConciliacionBanc_Encabezados != null && ConciliacionBanc_Encabezados.IdConcil != value)
                        {
                            ConciliacionBanc_Encabezados = null;
                        }
                    }
                    _idConcil = value;
                    OnPropertyChanged("IdConcil");
                }
            }
        }
        private Nullable<int> _idConcil;

        [DataMember]
        public Nullable<int> IdEncabCont
        {
            get { return _idEncabCont; }
            set
            {
                if (_idEncabCont != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule for the Encabezados_Cont link: a new IdEncabCont that differs
                        // from the linked header's key nulls the link before the value is stored.
                        if (Encabezados_Cont != null && Encabezados_Cont.IdEncabCont != value)
                        {
                            Encabezados_Cont = null;
                        }
                    }
                    _idEncabCont = value;
                    OnPropertyChanged("IdEncabCont");
                }
            }
        }
        private Nullable<int> _idEncabCont;

        [DataMember]
        public Nullable<int> IdAgrup
        {
            get { return _idAgrup; }
            set
            {
                // This key has no link to compare against, so only the value and the notice
                // change.
                if (_idAgrup != value)
                {
                    _idAgrup = value;
                    OnPropertyChanged("IdAgrup");
                }
            }
        }
        private Nullable<int> _idAgrup;

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<ConciliacionBanc_Cruces> ConciliacionBanc_Cruces
        {
            get
            {
                // Created on first read with FixupConciliacionBanc_Cruces attached, so reading
                // never yields null; an assigned null is replaced by a fresh empty collection on
                // the next read.
                if (_conciliacionBanc_Cruces == null)
                {
                    _conciliacionBanc_Cruces = new TrackableCollection<ConciliacionBanc_Cruces>();
                    _conciliacionBanc_Cruces.CollectionChanged += FixupConciliacionBanc_Cruces;
                }
                return _conciliacionBanc_Cruces;
            }
            set
            {
                // The handler moves from the old collection to the new one; items already in an
                // assigned collection raise no event, so their link to this row is not set.
                if (!ReferenceEquals(_conciliacionBanc_Cruces, value))
                {
                    if (_conciliacionBanc_Cruces != null)
                    {
                        _conciliacionBanc_Cruces.CollectionChanged -= FixupConciliacionBanc_Cruces;
                    }
                    _conciliacionBanc_Cruces = value;
                    if (_conciliacionBanc_Cruces != null)
                    {
                        _conciliacionBanc_Cruces.CollectionChanged += FixupConciliacionBanc_Cruces;
                    }
                    OnPropertyChanged("ConciliacionBanc_Cruces");
                }
            }
        }
        private TrackableCollection<ConciliacionBanc_Cruces> _conciliacionBanc_Cruces;

        [DataMember]
        public ConciliacionBanc_Encabezados ConciliacionBanc_Encabezados
        {
            get { return _conciliacionBanc_Encabezados; }
            set
            {
                // FixupConciliacionBanc_Encabezados runs before this link's notice, so the
                // IdConcil notice it may raise comes first.
                if (!ReferenceEquals(_conciliacionBanc_Encabezados, value))
                {
                    ConciliacionBanc_Encabezados previousValue = _conciliacionBanc_Encabezados;
                    _conciliacionBanc_Encabezados = value;
                    FixupConciliacionBanc_Encabezados(previousValue);
                    OnPropertyChanged("ConciliacionBanc_Encabezados");
                }
            }
        }
        private ConciliacionBanc_Encabezados _conciliacionBanc_Encabezados;

        [DataMember]
        public TrackableCollection<ConciliacionBanc_MovContable> ConciliacionBanc_MovContable1
        {
            get
            {
                // Holds the children whose ConciliacionBanc_MovContable2 is this row;
                // FixupConciliacionBanc_MovContable1 keeps each child's parent link in step with
                // membership.
                if (_conciliacionBanc_MovContable1 == null)
                {
                    _conciliacionBanc_MovContable1 = new TrackableCollection<ConciliacionBanc_MovContable>();
                    _conciliacionBanc_MovContable1.CollectionChanged += FixupConciliacionBanc_MovContable1;
                }
                return _conciliacionBanc_MovContable1;
            }
            set
            {
                // Swapping the collection moves the handler but does not change the parent link of
                // children already inside it.
                if (!ReferenceEquals(_conciliacionBanc_MovContable1, value))
                {
                    if (_conciliacionBanc_MovContable1 != null)
                    {
                        _conciliacionBanc_MovContable1.CollectionChanged -= FixupConciliacionBanc_MovContable1;
                    }
                    _conciliacionBanc_MovContable1 = value;
                    if (_conciliacionBanc_MovContable1 != null)
                    {
                        _conciliacionBanc_MovContable1.CollectionChanged += FixupConciliacionBanc_MovContable1;
                    }
                    OnPropertyChanged("ConciliacionBanc_MovContable1");
                }
            }
        }
        private TrackableCollection<ConciliacionBanc_MovContable> _conciliacionBanc_MovContable1;

        [DataMember]
        public ConciliacionBanc_MovContable ConciliacionBanc_MovContable2
        {
            get { return _conciliacionBanc_MovContable2; }
            set
            {
                // Only a different instance counts as a change; FixupConciliacionBanc_MovContable2
                // then updates the old and new parent's children collections.
                if (!ReferenceEquals(_conciliacionBanc_MovContable2, value))
                {
                    ConciliacionBanc_MovContable previousValue = _conciliacionBanc_MovContable2;
                    _conciliacionBanc_MovContable2 = value;
                    FixupConciliacionBanc_MovContable2(previousValue);
                    OnPropertyChanged("ConciliacionBanc_MovContable2");
                }
            }
        }
        private ConciliacionBanc_MovContable _conciliacionBanc_MovContable2;

        [DataMember]
        public Encabezados_Cont Encabezados_Cont
        {
            get { return _encabezados_Cont; }
            set
            {
                // Only a different instance runs FixupEncabezados_Cont, which moves this row
                // between the headers' collections and copies IdEncabCont.
                if (!ReferenceEquals(_encabezados_Cont, value))
                {
                    Encabezados_Cont previousValue = _encabezados_Cont;
                    _encabezados_Cont = value;
                    FixupEncabezados_Cont(previousValue);
                    OnPropertyChanged("Encabezados_Cont");
                }
            }
        }
        private Encabezados_Cont _encabezados_Cont;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept; any other state turns Modified before listeners are
            // told.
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
                // Created lazily so callers never see null, even after null was assigned.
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
        /// Set only by the two serialization callbacks; the key setters and every link-sync method
        /// here read it and return early while it is true.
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
            // Tracking is switched on once the serializer has filled every member.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupConciliacionBanc_Cruces(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_Cruces item in e.NewItems)
                {
                    // Each added item is pointed at this row, whatever it pointed at before.
                    item.ConciliacionBanc_MovContable = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ConciliacionBanc_Cruces item in e.OldItems)
                {
                    // Only items that still point here are unlinked, so an item already moved to
                    // another movement keeps its new link.
                    if (ReferenceEquals(item.ConciliacionBanc_MovContable, this))
                    {
                        item.ConciliacionBanc_MovContable = null;
                    }
                }
            }
        }

        private void FixupConciliacionBanc_Encabezados(ConciliacionBanc_Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.ConciliacionBanc_MovContable.Contains(this))
            {
                previousValue.ConciliacionBanc_MovContable.Remove(this);
            }
            if (ConciliacionBanc_Encabezados != null)
            {
                // Contains guards keep this code from adding the row twice to a header's
                // collection.
                if (!ConciliacionBanc_Encabezados.ConciliacionBanc_MovContable.Contains(this))
                {
                    ConciliacionBanc_Encabezados.ConciliacionBanc_MovContable.Add(this);
                }
                // Goes through the IdConcil setter; it finds the header's key equal to the new
                // value, so the link survives and only the key and its notice change.
                IdConcil = ConciliacionBanc_Encabezados.IdConcil;
            }
        }

        private void FixupConciliacionBanc_MovContable1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_MovContable item in e.NewItems)
                {
                    // Each added child gets this row as parent; that setter's
                    // FixupConciliacionBanc_MovContable2 finds the child already here through
                    // Contains and adds nothing, and the old parent's handler sees the child no
                    // longer points to it and leaves it alone.
                    item.ConciliacionBanc_MovContable2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ConciliacionBanc_MovContable item in e.OldItems)
                {
                    // Only children still pointing here lose their parent, so a child moved to
                    // another parent keeps that link.
                    if (ReferenceEquals(item.ConciliacionBanc_MovContable2, this))
                    {
                        item.ConciliacionBanc_MovContable2 = null;
                    }
                }
            }
        }

        private void FixupConciliacionBanc_MovContable2(ConciliacionBanc_MovContable previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards keep this code from adding or removing this row twice in a parent's
            // children collection.
            if (previousValue != null && previousValue.ConciliacionBanc_MovContable1.Contains(this))
            {
                previousValue.ConciliacionBanc_MovContable1.Remove(this);
            }
            if (ConciliacionBanc_MovContable2 != null)
            {
                if (!ConciliacionBanc_MovContable2.ConciliacionBanc_MovContable1.Contains(this))
                {
                    // E.g. setting A's ConciliacionBanc_MovContable2 to B adds A to B's children;
                    // B's handler then assigns B to A's ConciliacionBanc_MovContable2 again, which
                    // ReferenceEquals treats as no change, so the round trip stops there.
                    ConciliacionBanc_MovContable2.ConciliacionBanc_MovContable1.Add(this);
                }
            }
        }

        private void FixupEncabezados_Cont(Encabezados_Cont previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.ConciliacionBanc_MovContable.Contains(this))
            {
                previousValue.ConciliacionBanc_MovContable.Remove(this);
            }
            if (Encabezados_Cont != null)
            {
                if (!Encabezados_Cont.ConciliacionBanc_MovContable.Contains(this))
                {
                    Encabezados_Cont.ConciliacionBanc_MovContable.Add(this);
                }
                // Goes through the IdEncabCont setter, which finds the header's key equal to the
                // new value and keeps the link.
                IdEncabCont = Encabezados_Cont.IdEncabCont;
            }
        }

        #endregion
    }
}
