/*
 * Holds an account group that DataContract serialization can carry and that tracks its own edits.
 * Every setter that actually changes a value calls OnPropertyChanged, which marks the
 * ChangeTracker Modified unless it is Added or Deleted, then raises PropertyChanged. The Cuentas
 * collection is watched by FixupCuentas, which points each added account back at this group and
 * clears that link on removed accounts. OnDeserializingMethod and OnDeserializedMethod surround
 * deserialization. They raise and then lower IsDeserializing, which turns the fixup off while the
 * graph is read, and the second one then switches change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Collections.Specialized;
    using System.ComponentModel;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once and refer back to it
    /// afterwards, so group-to-account links in Cuentas can form cycles without endless recursion.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Cuentas_Grupos : IObjectWithEstate, INotifyPropertyChanged
    {
        public Cuentas_Grupos()
        {
        }
        
        private int _idGrupoCuenta;

        [DataMemberAttribute()]
        public int IdGrupoCuenta
        {
            get { return this._idGrupoCuenta; }
            set
            {
                // An equal assignment returns early, so writing the same id again neither marks
                // the object Modified nor raises PropertyChanged.
                if (this._idGrupoCuenta != value)
                {
                    this._idGrupoCuenta = value;
                    this.OnPropertyChanged("IdGrupoCuenta");
                }
            }
        }

        private string _nomGrupoCuenta;

        [DataMemberAttribute()]
        public string NomGrupoCuenta
        {
            get { return this._nomGrupoCuenta; }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // counts as no change.
                if (this._nomGrupoCuenta != value)
                {
                    this._nomGrupoCuenta = value;
                    this.OnPropertyChanged("NomGrupoCuenta");
                }
            }
        }

        private bool _esRetencion;

        [DataMemberAttribute()]
        public bool EsRetencion
        {
            get { return this._esRetencion; }
            set
            {
                if (this._esRetencion != value)
                {
                    this._esRetencion = value;
                    this.OnPropertyChanged("EsRetencion");
                }
            }
        }

        private bool _esExcluirDifsMovsCont;

        [DataMemberAttribute()]
        public bool EsExcluirDifsMovsCont
        {
            get { return this._esExcluirDifsMovsCont; }
            set
            {
                if (this._esExcluirDifsMovsCont != value)
                {
                    this._esExcluirDifsMovsCont = value;
                    this.OnPropertyChanged("EsExcluirDifsMovsCont");
                }
            }
        }

        private string _codigoDian;

        [DataMemberAttribute()]
        public string CodigoDian
        {
            get { return this._codigoDian; }
            set
            {
                if (this._codigoDian != value)
                {
                    this._codigoDian = value;
                    this.OnPropertyChanged("CodigoDian");
                }
            }
        }

        private string _nombreDian;

        [DataMemberAttribute()]
        public string NombreDian
        {
            get { return this._nombreDian; }
            set
            {
                if (this._nombreDian != value)
                {
                    this._nombreDian = value;
                    this.OnPropertyChanged("NombreDian");
                }
            }
        }

        private TrackableCollection<Cuentas> _cuentas;

        [DataMemberAttribute()]
        public TrackableCollection<Cuentas> Cuentas
        {
            get
            {
                // Created on first read and hooked to FixupCuentas, so reading Cuentas never
                // returns null, even after null was assigned through the setter.
                if ((this._cuentas == null))
                {
                    this._cuentas = new TrackableCollection<Cuentas>();
                    this._cuentas.CollectionChanged += FixupCuentas;
                }
                return this._cuentas;
            }
            set
            {
                // Swapping collections moves the FixupCuentas subscription from the old collection
                // to the new one. Items already inside the new collection are not passed through
                // FixupCuentas, so their Cuentas_Grupos stays as it was.
                if ((this._cuentas != value))
                {
                    if ((this._cuentas != null))
                    {
                        this._cuentas.CollectionChanged -= FixupCuentas;
                    }
                    this._cuentas = value;
                    if ((this._cuentas != null))
                    {
                        this._cuentas.CollectionChanged += FixupCuentas;
                    }
                    this.OnPropertyChanged("Cuentas");
                }
            }
        }

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified, while Added and Deleted are
        /// kept, so editing a newly added group leaves it Added. Reading ChangeTracker here creates
        /// a tracker if none exists yet.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if ((this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Implemented explicitly, so handlers can subscribe only through an INotifyPropertyChanged
        /// reference; they are stored in _propertyChanged, which OnPropertyChanged raises.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private ObjectChangeTracker _changeTracker;

        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A null tracker, whether never set or assigned null through the setter, is
                // replaced by a fresh ObjectChangeTracker on the next read.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }

        private bool _isDeserializing;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; FixupCuentas reads
        /// it to skip its work.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return this._isDeserializing; }
            private set { this._isDeserializing = value; }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first so later collection edits are fixed up again; change tracking is then
            // enabled on whatever tracker is present, creating one if needed.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        #region Navigation Fixup Event Handlers

        private void FixupCuentas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items the serializer puts into Cuentas are left untouched.
            if ((this.IsDeserializing))
            {
                return;
            }
            if (((e.NewItems != null) 
                        && (0 < e.NewItems.Count)))
            {
                foreach (Cuentas item in e.NewItems)
                {
                    item.Cuentas_Grupos = this;
                }
            }
            if (((e.OldItems != null) 
                        && (0 < e.OldItems.Count)))
            {
                // An item is unlinked only if it still points at this group. For example, an
                // account already reassigned to group B and then removed from group A's collection
                // keeps B.
                foreach (Cuentas item in e.OldItems)
                {
                    if ((item.Cuentas_Grupos == this))
                    {
                        item.Cuentas_Grupos = null;
                    }
                }
            }
        }

        #endregion

    }
}
