/*
 * Card-type entity that records its own edits. Each setter that receives a different value calls
 * OnPropertyChanged, which marks ChangeTracker as Modified unless it is Added or Deleted, and
 * raises PropertyChanged. The payment-method collection is watched through CollectionChanged.
 * Added items get their back-reference pointed at this object, and removed items have it cleared.
 * While data-contract deserialization runs, that fixup is skipped, and change tracking is switched
 * on once it ends. IsReference = true keeps shared object references intact in the serialized
 * graph.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Encabezados_PagoDet_TiposTarj : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Constructor
        public Encabezados_PagoDet_TiposTarj()
        {
        }
        #endregion

        #region Primitive Properties
        [DataMember]
        public int IdTipoTarj
        {
            get { return _idTipoTarj; }
            set
            {
                // An assignment of the same value returns early, so it neither raises
                // PropertyChanged nor moves an Unchanged entity to Modified.
                if (_idTipoTarj != value)
                {
                    _idTipoTarj = value;
                    OnPropertyChanged("IdTipoTarj");
                }
            }
        }
        private int _idTipoTarj;

        [DataMember]
        public string NomTipoTarj
        {
            get { return _nomTipoTarj; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance counts as no change.
                if (_nomTipoTarj != value)
                {
                    _nomTipoTarj = value;
                    OnPropertyChanged("NomTipoTarj");
                }
            }
        }
        private string _nomTipoTarj;

        [DataMember]
        public bool EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _esEspecial;

        [DataMember]
        public decimal ValorComision
        {
            get { return _valorComision; }
            set
            {
                if (_valorComision != value)
                {
                    _valorComision = value;
                    OnPropertyChanged("ValorComision");
                }
            }
        }
        private decimal _valorComision;
        #endregion

        #region Navigation Properties
        [DataMember]
        public TrackableCollection<Encabezados_PagoDet_FormasPago> Encabezados_PagoDet_FormasPago
        {
            get
            {
                // Created on first read, so this getter never returns null, and the fixup handler
                // is attached exactly once when the collection is made.
                if (_encabezados_PagoDet_FormasPago == null)
                {
                    _encabezados_PagoDet_FormasPago = new TrackableCollection<Encabezados_PagoDet_FormasPago>();
                    _encabezados_PagoDet_FormasPago.CollectionChanged += FixupEncabezados_PagoDet_FormasPago;
                }
                return _encabezados_PagoDet_FormasPago;
            }
            set
            {
                // The handler is moved from the old collection to the new one, so edits to the old
                // one stop touching back-references. Items already inside the new collection are
                // not fixed up, because assigning it raises no CollectionChanged.
                if (!ReferenceEquals(_encabezados_PagoDet_FormasPago, value))
                {
                    if (_encabezados_PagoDet_FormasPago != null)
                    {
                        _encabezados_PagoDet_FormasPago.CollectionChanged -= FixupEncabezados_PagoDet_FormasPago;
                    }
                    _encabezados_PagoDet_FormasPago = value;
                    if (_encabezados_PagoDet_FormasPago != null)
                    {
                        _encabezados_PagoDet_FormasPago.CollectionChanged += FixupEncabezados_PagoDet_FormasPago;
                    }
                    OnPropertyChanged("Encabezados_PagoDet_FormasPago");
                }
            }
        }
        private TrackableCollection<Encabezados_PagoDet_FormasPago> _encabezados_PagoDet_FormasPago;
        #endregion

        #region ChangeTracking
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are left as they are, so a new or removed entity is not downgraded
            // to Modified. For example, renaming an Added entity keeps it Added, while renaming an
            // Unchanged one makes it Modified.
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
        /// Explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily. Assigning null through the setter just makes the next read
                // create a fresh tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the data members are read from the stream, so the fixup below sees
        /// IsDeserializing as true while the collection is being filled.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first, then tracking is enabled, so the restored object records changes made
            // from this point on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Association Fixup
        private void FixupEncabezados_PagoDet_FormasPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the collection is being filled from the stream, so no
            // back-references are set here.
            if (IsDeserializing)
            {
                return;
            }

            // An event with neither NewItems nor OldItems, such as Reset, changes no
            // back-reference.
            if (e.NewItems != null)
            {
                foreach (Encabezados_PagoDet_FormasPago item in e.NewItems)
                {
                    item.Encabezados_PagoDet_TiposTarj = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_PagoDet_FormasPago item in e.OldItems)
                {
                    // The reference is cleared only if it still points here, so an item already
                    // moved to another card type keeps its new owner.
                    if (ReferenceEquals(item.Encabezados_PagoDet_TiposTarj, this))
                    {
                        item.Encabezados_PagoDet_TiposTarj = null;
                    }
                }
            }
        }
        #endregion
    }
}
