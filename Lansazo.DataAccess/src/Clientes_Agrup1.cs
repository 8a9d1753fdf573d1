/*
 * Keeps one grouping row: its key, name, active flag, note, late-interest method and upper and
 * lower rates, plus the price rows and customer rows linked to it. Every column setter goes
 * through OnPropertyChanged, which marks the tracker Modified unless the row is Added or Deleted
 * and then raises the notice. The two child collections are created lazily with a fixup handler
 * attached, so adding or removing an item sets or clears that item's Clientes_Agrup1 back
 * reference. The deserialization callbacks switch that fixup off while the row is being read, then
 * switch it back on and enable change tracking.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Clientes_Agrup1 with its links. IsReference keeps one instance per row when it
    /// is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Clientes_Agrup1 : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdAgrup1
        {
            get { return _idAgrup1; }
            set
            {
                // Writing the current value again neither marks the row Modified nor raises a
                // notice.
                if (_idAgrup1 != value)
                {
                    _idAgrup1 = value;
                    OnPropertyChanged("IdAgrup1");
                }
            }
        }
        private int _idAgrup1;

        [DataMember]
        public string NomAgrup1
        {
            get { return _nomAgrup1; }
            set
            {
                if (_nomAgrup1 != value)
                {
                    _nomAgrup1 = value;
                    OnPropertyChanged("NomAgrup1");
                }
            }
        }
        private string _nomAgrup1;

        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;

        [DataMember]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;

        [DataMember]
        public Nullable<int> IdMetodoMora
        {
            get { return _idMetodoMora; }
            set
            {
                if (_idMetodoMora != value)
                {
                    _idMetodoMora = value;
                    OnPropertyChanged("IdMetodoMora");
                }
            }
        }
        private Nullable<int> _idMetodoMora;

        [DataMember]
        public Nullable<decimal> TasaMoraParteSuperior
        {
            get { return _tasaMoraParteSuperior; }
            set
            {
                if (_tasaMoraParteSuperior != value)
                {
                    _tasaMoraParteSuperior = value;
                    OnPropertyChanged("TasaMoraParteSuperior");
                }
            }
        }
        private Nullable<decimal> _tasaMoraParteSuperior;

        [DataMember]
        public Nullable<decimal> TasaMoraParteInferior
        {
            get { return _tasaMoraParteInferior; }
            set
            {
                if (_tasaMoraParteInferior != value)
                {
                    _tasaMoraParteInferior = value;
                    OnPropertyChanged("TasaMoraParteInferior");
                }
            }
        }
        private Nullable<decimal> _tasaMoraParteInferior;

        #endregion
        #region Other names

        /// <summary>
        /// Clientes.ChangeTracking.cs reads IdAgrup1 under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int Agrup1
        {
            // Setting through this name runs the IdAgrup1 setter, so the notice and the Modified
            // marking come under IdAgrup1, not Agrup1.
            get { return IdAgrup1; }
            set { IdAgrup1 = value; }
        }

        /// <summary>
        /// Common.GetListasPropiedadesAll.cs reads NomAgrup1 under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public string Nombre
        {
            get { return NomAgrup1; }
            set { NomAgrup1 = value; }
        }

        /// <summary>
        /// Common.GetListasPropiedadesAll.cs reads and sets the state of the change tracker under this name.
        /// </summary>
        [NotMapped]
        public EntityStateLocal EntityState
        {
            // Goes through ChangeTracker, which creates a tracker on first use, so reading the
            // state never meets a null tracker. Setting it writes the state straight to the
            // tracker and raises no notice.
            get { return ChangeTracker.State; }
            set { ChangeTracker.State = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Inventarios_Precios_Personalizados> Inventarios_Precios_Personalizados
        {
            get
            {
                // The collection is created on first read and wired at once, so items added to the
                // returned collection get their back reference even if the setter never ran.
                if (_inventarios_Precios_Personalizados == null)
                {
                    _inventarios_Precios_Personalizados = new TrackableCollection<Inventarios_Precios_Personalizados>();
                    _inventarios_Precios_Personalizados.CollectionChanged += FixupInventarios_Precios_Personalizados;
                }
                return _inventarios_Precios_Personalizados;
            }
            set
            {
                // Assigning the same instance does nothing. The old collection is unhooked first,
                // so later edits to it stop touching back references. Items already in the new
                // collection are not fixed up, since only later changes raise CollectionChanged.
                if (!ReferenceEquals(_inventarios_Precios_Personalizados, value))
                {
                    if (_inventarios_Precios_Personalizados != null)
                    {
                        _inventarios_Precios_Personalizados.CollectionChanged -= FixupInventarios_Precios_Personalizados;
                    }
                    _inventarios_Precios_Personalizados = value;
                    if (_inventarios_Precios_Personalizados != null)
                    {
                        _inventarios_Precios_Personalizados.CollectionChanged += FixupInventarios_Precios_Personalizados;
                    }
                    OnPropertyChanged("Inventarios_Precios_Personalizados");
                }
            }
        }
        private TrackableCollection<Inventarios_Precios_Personalizados> _inventarios_Precios_Personalizados;

        [DataMember]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                if (_clientes == null)
                {
                    _clientes = new TrackableCollection<Clientes>();
                    _clientes.CollectionChanged += FixupClientes;
                }
                return _clientes;
            }
            set
            {
                if (!ReferenceEquals(_clientes, value))
                {
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged -= FixupClientes;
                    }
                    _clientes = value;
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _clientes;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// CallerMemberName fills in the calling member's name when no argument is given; the
        /// setters here pass the name explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted survive an edit, so a new row whose name is changed stays Added; a
            // row in any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The tracker state changes before listeners run, so a handler that reads EntityState
            // already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Declared explicitly, so only code holding the object as INotifyPropertyChanged can
        /// subscribe; the handlers land in the private event that OnPropertyChanged invokes.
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
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            // Accepts null, and the next read then creates a fresh tracker, so the earlier state
            // is lost.
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the members are read, so both fixup handlers return early while the
            // collections are filled.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after this object's members are read; fixup resumes, and tracking is switched
            // on only from this point.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupInventarios_Precios_Personalizados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Inventarios_Precios_Personalizados item in e.NewItems)
                {
                    // Every added item is pointed here, even one that pointed to another grouping
                    // before.
                    item.Clientes_Agrup1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios_Precios_Personalizados item in e.OldItems)
                {
                    // Only an item still pointing here is cleared, so an item already moved to
                    // another grouping keeps that link.
                    if (ReferenceEquals(item.Clientes_Agrup1, this))
                    {
                        item.Clientes_Agrup1 = null;
                    }
                }
            }
        }

        private void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    // Customers follow the same back-reference rule: each added Clientes gets this
                    // grouping as its Clientes_Agrup1.
                    item.Clientes_Agrup1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Agrup1, this))
                    {
                        item.Clientes_Agrup1 = null;
                    }
                }
            }
        }

        #endregion
    }
}
