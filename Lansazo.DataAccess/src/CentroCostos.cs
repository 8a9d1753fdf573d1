/*
 * Holds one CentroCostos row as a serializable, change-tracked object, together with its link to
 * one Sucursales row and six collections of rows that point back at it. Setters store a changed
 * value and call OnPropertyChanged, which marks the tracker Modified unless the row is Added or
 * Deleted, then raises PropertyChanged. The Sucursales link is kept two-way: setting it moves this
 * row between the old and new Sucursales.CentroCostos and copies IdSucursal, while changing
 * IdSucursal to another value drops the link. Each collection is watched through
 * CollectionChanged, so adding an item points its CentroCostos here and removing it clears that
 * pointer; all of this fixup is skipped while IsDeserializing is true.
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
    /// Row of the table CentroCostos with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class CentroCostos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdCentroCosto
        {
            get { return _idCentroCosto; }
            set
            {
                if (_idCentroCosto != value)
                {
                    _idCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        private int _idCentroCosto;

        [DataMember]
        public string CodCentroCosto
        {
            get { return _codCentroCosto; }
            set
            {
                // String != compares text, so assigning an equal string, even a different
                // instance, raises nothing; null and an empty string count as different.
                if (_codCentroCosto != value)
                {
                    _codCentroCosto = value;
                    OnPropertyChanged("CodCentroCosto");
                }
            }
        }
        private string _codCentroCosto;

        [DataMember]
        public string NomCentroCosto
        {
            get { return _nomCentroCosto; }
            set
            {
                if (_nomCentroCosto != value)
                {
                    _nomCentroCosto = value;
                    OnPropertyChanged("NomCentroCosto");
                }
            }
        }
        private string _nomCentroCosto;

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
        public int? IdSucursal
        {
            get { return _idSucursal; }
            set
            {
                // Lifted comparison on int?: null to null is no change, while null to a number or
                // back is a change.
                if (_idSucursal != value)
                {
                    // Outside deserialization, a key that differs from the linked branch drops the
                    // link. With Sucursales.IdSucursal 4, setting 5 or null clears Sucursales, and
                    // through FixupSucursales this also removes the row from that branch's
                    // CentroCostos.
                    if (!IsDeserializing)
                    {
                        if (Sucursales != null && Sucursales.IdSucursal != value)
                        {
                            Sucursales = null;
                        }
                    }
                    // The key is written after the link check, so the new value survives even when
                    // the link was just cleared.
                    _idSucursal = value;
                    OnPropertyChanged("IdSucursal");
                }
            }
        }
        private int? _idSucursal;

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

        #endregion
        #region Other names

        /// <summary>
        /// Encabezados_Mov reads IdCentroCosto under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int IdCentro
        {
            // Reads and writes go straight to IdCentroCosto, so changes are reported under
            // IdCentroCosto.
            get { return IdCentroCosto; }
            set { IdCentroCosto = value; }
        }

        /// <summary>
        /// Inventarios_ActivosFijos reads Inventarios_ActivosFijos under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos1
        {
            // Reading this alias builds the real collection on first use, with its fixup handler
            // attached, exactly as reading Inventarios_ActivosFijos does.
            get { return Inventarios_ActivosFijos; }
            set { Inventarios_ActivosFijos = value; }
        }

        /// <summary>
        /// Nomina_Movimientos reads Nomina_Movimientos under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos1
        {
            get { return Nomina_Movimientos; }
            set { Nomina_Movimientos = value; }
        }

        /// <summary>
        /// Sucursales (Sucursales.ecs.cs) reads Sucursales under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public Sucursales Sucursal
        {
            // Setting Sucursal runs the full Sucursales setter, including the move between branch
            // collections and the IdSucursal copy.
            get { return Sucursales; }
            set { Sucursales = value; }
        }

        /// <summary>
        /// Common.CentroCostos.SaveChanges.cs reads NomCentroCosto under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public string Descripcion
        {
            // Descripcion and NomResumido both write NomCentroCosto, so setting either one
            // replaces the value the other returns.
            get { return NomCentroCosto; }
            set { NomCentroCosto = value; }
        }

        /// <summary>
        /// Common.CentroCostos.SaveChanges.cs reads and sets the state of the change tracker under this name.
        /// </summary>
        [NotMapped]
        public EntityStateLocal EntityState
        {
            // Writes go to the tracker directly, without OnPropertyChanged. Setting the state, for
            // example back to Unchanged, is therefore not turned into Modified and raises no
            // event.
            get { return ChangeTracker.State; }
            set { ChangeTracker.State = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public Sucursales Sucursales
        {
            get { return _sucursales; }
            set
            {
                // This is a reference comparison, so assigning the current branch again does
                // nothing; that also ends the exchange if a collection handler sets the same
                // branch back.
                if (!ReferenceEquals(_sucursales, value))
                {
                    Sucursales previousValue = _sucursales;
                    // The field is stored before the fixup, so when FixupSucursales writes
                    // IdSucursal, the key setter sees a matching link and keeps it.
                    _sucursales = value;
                    FixupSucursales(previousValue);
                    OnPropertyChanged("Sucursales");
                }
            }
        }
        private Sucursales _sucursales;

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados
        {
            get
            {
                // The collection is created on first read with its handler attached and without
                // OnPropertyChanged, so merely reading an empty collection does not mark the row
                // Modified.
                if (_clientes_Empleados == null)
                {
                    _clientes_Empleados = new TrackableCollection<Clientes_Empleados>();
                    _clientes_Empleados.CollectionChanged += FixupClientes_Empleados;
                }
                return _clientes_Empleados;
            }
            set
            {
                if (!ReferenceEquals(_clientes_Empleados, value))
                {
                    // Detaching from the old collection stops later changes to it from relinking
                    // items here. Items already inside the new collection are not relinked,
                    // because no CollectionChanged event fires for them.
                    if (_clientes_Empleados != null)
                    {
                        _clientes_Empleados.CollectionChanged -= FixupClientes_Empleados;
                    }
                    _clientes_Empleados = value;
                    // A null assignment leaves no handler attached, and the next read then builds
                    // a new empty collection with one.
                    if (_clientes_Empleados != null)
                    {
                        _clientes_Empleados.CollectionChanged += FixupClientes_Empleados;
                    }
                    OnPropertyChanged("Clientes_Empleados");
                }
            }
        }
        private TrackableCollection<Clientes_Empleados> _clientes_Empleados;

        [DataMember]
        public TrackableCollection<Encabezados_Cont> Encabezados_Cont
        {
            get
            {
                // Same lazy creation and handler hand-over as Clientes_Empleados; the remaining
                // collections below repeat it with their own fixup methods.
                if (_encabezados_Cont == null)
                {
                    _encabezados_Cont = new TrackableCollection<Encabezados_Cont>();
                    _encabezados_Cont.CollectionChanged += FixupEncabezados_Cont;
                }
                return _encabezados_Cont;
            }
            set
            {
                if (!ReferenceEquals(_encabezados_Cont, value))
                {
                    if (_encabezados_Cont != null)
                    {
                        _encabezados_Cont.CollectionChanged -= FixupEncabezados_Cont;
                    }
                    _encabezados_Cont = value;
                    if (_encabezados_Cont != null)
                    {
                        _encabezados_Cont.CollectionChanged += FixupEncabezados_Cont;
                    }
                    OnPropertyChanged("Encabezados_Cont");
                }
            }
        }
        private TrackableCollection<Encabezados_Cont> _encabezados_Cont;

        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos
        {
            get
            {
                if (_inventarios_ActivosFijos == null)
                {
                    _inventarios_ActivosFijos = new TrackableCollection<Inventarios_ActivosFijos>();
                    _inventarios_ActivosFijos.CollectionChanged += FixupInventarios_ActivosFijos;
                }
                return _inventarios_ActivosFijos;
            }
            set
            {
                if (!ReferenceEquals(_inventarios_ActivosFijos, value))
                {
                    if (_inventarios_ActivosFijos != null)
                    {
                        _inventarios_ActivosFijos.CollectionChanged -= FixupInventarios_ActivosFijos;
                    }
                    _inventarios_ActivosFijos = value;
                    if (_inventarios_ActivosFijos != null)
                    {
                        _inventarios_ActivosFijos.CollectionChanged += FixupInventarios_ActivosFijos;
                    }
                    OnPropertyChanged("Inventarios_ActivosFijos");
                }
            }
        }
        private TrackableCollection<Inventarios_ActivosFijos> _inventarios_ActivosFijos;

        [DataMember]
        public TrackableCollection<Nomina_Contratos_CentroCostos> Nomina_Contratos_CentroCostos
        {
            get
            {
                // Each collection has its own handler, so items of one collection are never
                // relinked by another's events.
                if (_nomina_Contratos_CentroCostos == null)
                {
                    _nomina_Contratos_CentroCostos = new TrackableCollection<Nomina_Contratos_CentroCostos>();
                    _nomina_Contratos_CentroCostos.CollectionChanged += FixupNomina_Contratos_CentroCostos;
                }
                return _nomina_Contratos_CentroCostos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos_CentroCostos, value))
                {
                    if (_nomina_Contratos_CentroCostos != null)
                    {
                        _nomina_Contratos_CentroCostos.CollectionChanged -= FixupNomina_Contratos_CentroCostos;
                    }
                    _nomina_Contratos_CentroCostos = value;
                    if (_nomina_Contratos_CentroCostos != null)
                    {
                        _nomina_Contratos_CentroCostos.CollectionChanged += FixupNomina_Contratos_CentroCostos;
                    }
                    OnPropertyChanged("Nomina_Contratos_CentroCostos");
                }
            }
        }
        private TrackableCollection<Nomina_Contratos_CentroCostos> _nomina_Contratos_CentroCostos;

        [DataMember]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos
        {
            get
            {
                if (_nomina_Movimientos == null)
                {
                    _nomina_Movimientos = new TrackableCollection<Nomina_Movimientos>();
                    _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                }
                return _nomina_Movimientos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Movimientos, value))
                {
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged -= FixupNomina_Movimientos;
                    }
                    _nomina_Movimientos = value;
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                    }
                    OnPropertyChanged("Nomina_Movimientos");
                }
            }
        }
        private TrackableCollection<Nomina_Movimientos> _nomina_Movimientos;

        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov
        {
            get
            {
                // As with the other collections, assigning a collection raises a change under its
                // own name and marks the row Modified, even though no column changed.
                if (_encabezados_Mov == null)
                {
                    _encabezados_Mov = new TrackableCollection<Encabezados_Mov>();
                    _encabezados_Mov.CollectionChanged += FixupEncabezados_Mov;
                }
                return _encabezados_Mov;
            }
            set
            {
                if (!ReferenceEquals(_encabezados_Mov, value))
                {
                    if (_encabezados_Mov != null)
                    {
                        _encabezados_Mov.CollectionChanged -= FixupEncabezados_Mov;
                    }
                    _encabezados_Mov = value;
                    if (_encabezados_Mov != null)
                    {
                        _encabezados_Mov.CollectionChanged += FixupEncabezados_Mov;
                    }
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov> _encabezados_Mov;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // For example, an Unchanged row whose Nota is edited becomes Modified, while an Added
            // row stays Added and a Deleted row stays Deleted.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Handlers run after the state change, so a listener that reads ChangeTracker.State
            // already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Because the implementation is explicit, handlers attach only through an
            // INotifyPropertyChanged reference.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is built on demand, so the getter never returns null; assigning null
                // makes the next read create a fresh tracker.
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
        /// Set only by the two serializer callbacks. While it is true, the IdSucursal link check
        /// and every fixup handler are skipped.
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
            // Tracking is enabled only after the whole object has been read and IsDeserializing
            // has been cleared.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupSucursales(Sucursales previousValue)
        {
            // While deserializing, links and keys arrive from the stream as they were written, so
            // rewiring them here would disturb a graph that is still being filled.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks keep the row from being removed when it is absent and from being
            // added twice.
            if (previousValue != null && previousValue.CentroCostos.Contains(this))
            {
                previousValue.CentroCostos.Remove(this);
            }
            // Setting the link to null only removes the row from the old branch; IdSucursal keeps
            // its old value.
            if (Sucursales != null)
            {
                if (!Sucursales.CentroCostos.Contains(this))
                {
                    Sucursales.CentroCostos.Add(this);
                }
                // Example: moving the row from branch 4 to branch 6 removes it from 4's
                // CentroCostos, adds it to 6's and sets IdSucursal to 6. The key setter accepts
                // that value because the link already matches.
                IdSucursal = Sucursales.IdSucursal;
            }
        }

        private void FixupClientes_Empleados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // New items are pointed at this row whatever they pointed at before, so adding an item
            // here moves its link away from any other cost centre.
            if (e.NewItems != null)
            {
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    item.CentroCostos = this;
                }
            }
            // Removed items are unlinked only while they still point here, so an item already
            // moved to another cost centre keeps its new link. An event whose OldItems is null
            // unlinks nothing.
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    if (ReferenceEquals(item.CentroCostos, this))
                    {
                        item.CentroCostos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rules as FixupClientes_Empleados, applied to Encabezados_Cont items.
        /// </summary>
        private void FixupEncabezados_Cont(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cont item in e.NewItems)
                {
                    item.CentroCostos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cont item in e.OldItems)
                {
                    if (ReferenceEquals(item.CentroCostos, this))
                    {
                        item.CentroCostos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rules for Inventarios_ActivosFijos; changes made through the alias
        /// Inventarios_ActivosFijos1 arrive here too, since both reach the same collection.
        /// </summary>
        private void FixupInventarios_ActivosFijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.NewItems)
                {
                    item.CentroCostos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.OldItems)
                {
                    if (ReferenceEquals(item.CentroCostos, this))
                    {
                        item.CentroCostos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rules for Nomina_Contratos_CentroCostos items.
        /// </summary>
        private void FixupNomina_Contratos_CentroCostos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos_CentroCostos item in e.NewItems)
                {
                    item.CentroCostos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos_CentroCostos item in e.OldItems)
                {
                    if (ReferenceEquals(item.CentroCostos, this))
                    {
                        item.CentroCostos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rules for Nomina_Movimientos, including changes made through the alias
        /// Nomina_Movimientos1.
        /// </summary>
        private void FixupNomina_Movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Movimientos item in e.NewItems)
                {
                    item.CentroCostos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.CentroCostos, this))
                    {
                        item.CentroCostos = null;
                    }
                }
            }
        }

        private void FixupEncabezados_Mov(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    // Example: adding an Encabezados_Mov whose CentroCostos was another centre
                    // makes it point here. Removing it later clears its link only if it still
                    // points to this row.
                    item.CentroCostos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.CentroCostos, this))
                    {
                        item.CentroCostos = null;
                    }
                }
            }
        }

        #endregion
    }
}
