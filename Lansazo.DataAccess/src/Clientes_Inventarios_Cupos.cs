/*
 * Holds one row with a Cantidad tied to an inventory, a unit and a client over a FechaIni to
 * FechaFin span; the row can also hang under another row of the same type.
 * Clientes_Inventarios_Cupos2 points to that parent, and Clientes_Inventarios_Cupos1 collects the
 * children. The fixups keep both sides and IdInvCupos2 in step, and do the same for the Clientes,
 * Inventarios and Inventarios_Unidades links and their keys. Every setter that changes a value
 * goes through OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted.
 * Link clearing and fixups pause while IsDeserializing is true.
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
    /// Row of the table Clientes_Inventarios_Cupos with its links. IsReference keeps one instance per
    /// row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Clientes_Inventarios_Cupos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Children copy this key into their IdInvCupos2 only when they are linked. Changing
        /// IdInvCupos afterwards does not update children that are already linked.
        /// </summary>
        [DataMember]
        public int IdInvCupos
        {
            get { return _idInvCupos; }
            set
            {
                if (_idInvCupos != value)
                {
                    _idInvCupos = value;
                    OnPropertyChanged("IdInvCupos");
                }
            }
        }
        private int _idInvCupos;

        [DataMember]
        public System.DateTime FechaIni
        {
            get { return _fechaIni; }
            set
            {
                if (_fechaIni != value)
                {
                    _fechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        private System.DateTime _fechaIni;

        /// <summary>
        /// FechaFin is not checked against FechaIni; an end before the start is stored as given.
        /// </summary>
        [DataMember]
        public System.DateTime FechaFin
        {
            get { return _fechaFin; }
            set
            {
                if (_fechaFin != value)
                {
                    _fechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        private System.DateTime _fechaFin;

        [DataMember]
        public int IdInventario
        {
            get { return _idInventario; }
            set
            {
                if (_idInventario != value)
                {
                    // While deserializing, a link that disagrees with the new key is kept, so
                    // restored links survive.
                    if (!IsDeserializing)
                    {
                        // Example: the row is linked to inventory 3 and IdInventario is set to 4.
                        // The link is cleared and this row leaves inventory 3's collection before
                        // the field becomes 4.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    _idInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private int _idInventario;

        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;

        [DataMember]
        public int IdUnidad
        {
            get { return _idUnidad; }
            set
            {
                if (_idUnidad != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Inventarios_Unidades != null && Inventarios_Unidades.IdUnidad != value)
                        {
                            Inventarios_Unidades = null;
                        }
                    }
                    _idUnidad = value;
                    OnPropertyChanged("IdUnidad");
                }
            }
        }
        private int _idUnidad;

        /// <summary>
        /// Decimal equality ignores scale, so 5.0 to 5.00 raises nothing, and no sign or range
        /// check is made.
        /// </summary>
        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;

        [DataMember]
        public Nullable<int> IdInvCupos2
        {
            get { return _idInvCupos2; }
            set
            {
                if (_idInvCupos2 != value)
                {
                    if (!IsDeserializing)
                    {
                        // The comparison is lifted. Example: with parent 5 linked, setting
                        // IdInvCupos2 to null compares 5 with null, which counts as different. The
                        // parent link is cleared, and this row leaves parent 5's
                        // Clientes_Inventarios_Cupos1.
                        if (Clientes_Inventarios_Cupos2 != null && Clientes_Inventarios_Cupos2.IdInvCupos != value)
                        {
                            Clientes_Inventarios_Cupos2 = null;
                        }
                    }
                    _idInvCupos2 = value;
                    OnPropertyChanged("IdInvCupos2");
                }
            }
        }
        private Nullable<int> _idInvCupos2;

        #endregion
        #region Other names

        /// <summary>
        /// Clientes.Fixup.NominaPHInmuebles.cs reads Clientes under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public Clientes Cliente
        {
            // This goes through the Clientes setter, so fixups and tracking run just as for a
            // direct set.
            get { return Clientes; }
            set { Clientes = value; }
        }

        /// <summary>
        /// Common.InventariosFillsCombosAsync.cs reads IdInvCupos under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int Id
        {
            // The event raised is named IdInvCupos, not Id, because that setter passes its own
            // name, so a listener filtering on Id sees nothing. The same holds for Monto, which
            // raises Cantidad, and for Cliente, which raises Clientes.
            get { return IdInvCupos; }
            set { IdInvCupos = value; }
        }

        /// <summary>
        /// Common.Clientes.DireccionesCupos.cs reads Cantidad under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public decimal Monto
        {
            get { return Cantidad; }
            set { Cantidad = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Clientes_Inventarios_Cupos> Clientes_Inventarios_Cupos1
        {
            get
            {
                // The collection is created on first read and hooked to
                // FixupClientes_Inventarios_Cupos1 at once, so items added through this getter get
                // their parent link set.
                if (_clientes_Inventarios_Cupos1 == null)
                {
                    _clientes_Inventarios_Cupos1 = new TrackableCollection<Clientes_Inventarios_Cupos>();
                    _clientes_Inventarios_Cupos1.CollectionChanged += FixupClientes_Inventarios_Cupos1;
                }
                return _clientes_Inventarios_Cupos1;
            }
            set
            {
                // Swapping collections moves the handler from the old one to the new one. Items
                // already inside the new collection raise no CollectionChanged, so their
                // Clientes_Inventarios_Cupos2 is not touched. Setting null makes the next read
                // create an empty collection.
                if (!ReferenceEquals(_clientes_Inventarios_Cupos1, value))
                {
                    if (_clientes_Inventarios_Cupos1 != null)
                    {
                        _clientes_Inventarios_Cupos1.CollectionChanged -= FixupClientes_Inventarios_Cupos1;
                    }
                    _clientes_Inventarios_Cupos1 = value;
                    if (_clientes_Inventarios_Cupos1 != null)
                    {
                        _clientes_Inventarios_Cupos1.CollectionChanged += FixupClientes_Inventarios_Cupos1;
                    }
                    OnPropertyChanged("Clientes_Inventarios_Cupos1");
                }
            }
        }
        private TrackableCollection<Clientes_Inventarios_Cupos> _clientes_Inventarios_Cupos1;

        [DataMember]
        public Clientes_Inventarios_Cupos Clientes_Inventarios_Cupos2
        {
            get { return _clientes_Inventarios_Cupos2; }
            set
            {
                if (!ReferenceEquals(_clientes_Inventarios_Cupos2, value))
                {
                    Clientes_Inventarios_Cupos previousValue = _clientes_Inventarios_Cupos2;
                    _clientes_Inventarios_Cupos2 = value;
                    // The previous parent is passed so the fixup can take this row out of that
                    // parent's children after the field already holds the new one.
                    FixupClientes_Inventarios_Cupos2(previousValue);
                    OnPropertyChanged("Clientes_Inventarios_Cupos2");
                }
            }
        }
        private Clientes_Inventarios_Cupos _clientes_Inventarios_Cupos2;

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                if (!ReferenceEquals(_clientes, value))
                {
                    Clientes previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        [DataMember]
        public Inventarios Inventarios
        {
            get { return _inventarios; }
            set
            {
                if (!ReferenceEquals(_inventarios, value))
                {
                    Inventarios previousValue = _inventarios;
                    _inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _inventarios;

        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades
        {
            get { return _inventarios_Unidades; }
            set
            {
                if (!ReferenceEquals(_inventarios_Unidades, value))
                {
                    Inventarios_Unidades previousValue = _inventarios_Unidades;
                    _inventarios_Unidades = value;
                    FixupInventarios_Unidades(previousValue);
                    OnPropertyChanged("Inventarios_Unidades");
                }
            }
        }
        private Inventarios_Unidades _inventarios_Unidades;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept, and other states become Modified. This happens even when
            // no handler is attached.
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

        /// <summary>
        /// Never null when read: a missing tracker is created on demand.
        /// </summary>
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
            // Clears IsDeserializing, so later setters run their fixups again, and switches
            // tracking on for the restored row.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Handles the children collection: an added child gets this row as its parent, and a
        /// removed child loses it. Example: adding A to B's collection sets
        /// A.Clientes_Inventarios_Cupos2 to B. A's fixup then takes A out of its old parent, skips
        /// adding A to B's list if the list already holds it, and copies B's IdInvCupos into A's
        /// IdInvCupos2.
        /// </summary>
        private void FixupClientes_Inventarios_Cupos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Inventarios_Cupos item in e.NewItems)
                {
                    item.Clientes_Inventarios_Cupos2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Inventarios_Cupos item in e.OldItems)
                {
                    // A removed child is unlinked only if it still points here, so a child that
                    // was already moved to another parent keeps that parent.
                    if (ReferenceEquals(item.Clientes_Inventarios_Cupos2, this))
                    {
                        item.Clientes_Inventarios_Cupos2 = null;
                    }
                }
            }
        }

        private void FixupClientes_Inventarios_Cupos2(Clientes_Inventarios_Cupos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Example: setting A's parent to B takes A out of its old parent's list and adds A to
            // B's list. That list's handler sets A's parent to B again, which does nothing by
            // reference. Finally B's IdInvCupos is copied into IdInvCupos2.
            if (previousValue != null && previousValue.Clientes_Inventarios_Cupos1.Contains(this))
            {
                previousValue.Clientes_Inventarios_Cupos1.Remove(this);
            }
            // With a null parent nothing is added, and IdInvCupos2 keeps its last number; only
            // setting IdInvCupos2 itself changes it.
            if (Clientes_Inventarios_Cupos2 != null)
            {
                if (!Clientes_Inventarios_Cupos2.Clientes_Inventarios_Cupos1.Contains(this))
                {
                    Clientes_Inventarios_Cupos2.Clientes_Inventarios_Cupos1.Add(this);
                }
                IdInvCupos2 = Clientes_Inventarios_Cupos2.IdInvCupos;
            }
        }

        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The same pattern as the parent link: leave the old client's list, join the new one
            // once, and copy its IdCliente.
            if (previousValue != null && previousValue.Clientes_Inventarios_Cupos.Contains(this))
            {
                previousValue.Clientes_Inventarios_Cupos.Remove(this);
            }
            if (Clientes != null)
            {
                if (!Clientes.Clientes_Inventarios_Cupos.Contains(this))
                {
                    Clientes.Clientes_Inventarios_Cupos.Add(this);
                }
                IdCliente = Clientes.IdCliente;
            }
        }

        private void FixupInventarios(Inventarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The same for the inventory: the Contains checks keep the row from being added twice
            // to Inventarios.Clientes_Inventarios_Cupos.
            if (previousValue != null && previousValue.Clientes_Inventarios_Cupos.Contains(this))
            {
                previousValue.Clientes_Inventarios_Cupos.Remove(this);
            }
            if (Inventarios != null)
            {
                if (!Inventarios.Clientes_Inventarios_Cupos.Contains(this))
                {
                    Inventarios.Clientes_Inventarios_Cupos.Add(this);
                }
                IdInventario = Inventarios.IdInventario;
            }
        }

        private void FixupInventarios_Unidades(Inventarios_Unidades previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Inventarios_Cupos.Contains(this))
            {
                previousValue.Clientes_Inventarios_Cupos.Remove(this);
            }
            if (Inventarios_Unidades != null)
            {
                if (!Inventarios_Unidades.Clientes_Inventarios_Cupos.Contains(this))
                {
                    Inventarios_Unidades.Clientes_Inventarios_Cupos.Add(this);
                }
                // IdUnidad is copied last so the key agrees with the link, and the IdUnidad setter
                // keeps the link. A null link leaves IdUnidad unchanged.
                IdUnidad = Inventarios_Unidades.IdUnidad;
            }
        }

        #endregion
    }
}
