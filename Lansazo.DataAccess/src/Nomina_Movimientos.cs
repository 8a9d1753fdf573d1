/*
 * Holds one serializable entity row with change tracking. It keeps scalar values, foreign-key ids,
 * references to the related rows those ids point to, and a collection of rows that point back to
 * this one. Assigning a reference runs a matching Fixup method: it moves this row from the old
 * related row's collection into the new one's and copies the related key into the id property.
 * Assigning an id that disagrees with the loaded reference drops that reference. Every effective
 * change goes through OnPropertyChanged, which marks the ChangeTracker as Modified and raises
 * PropertyChanged. While the data contract serializer is filling the object, IsDeserializing
 * suspends the relationship bookkeeping so incoming values do not rewrite each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Nomina_Movimientos : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for keys and values. Each setter compares against its field first, so
        /// assigning the value already held raises no notification and leaves the tracker state
        /// alone.
        /// </summary>
        int _IdEncabNomMov;
        int _IdEncab;
        int _IdCliente;
        int _IdItem;
        int? _IdContrato;
        int? _IdCentroCosto;
        Decimal _Cantidad;
        int? _IdTiempo;
        Decimal? _ValorBase;
        Decimal _ValorUnit;
        Decimal _ValorUnitInferior;
        string _Nota;
        bool _EsVisible;
        int? _IdEncabNomMovBase;
        DateTime? _FechaIniMov;
        DateTime? _FechaFinMov;
        short? _FactorMov;
        bool _EsExcluirProv;
        DateTime? _FechaIniMovProm;
        DateTime? _FechaFinMovProm;
        Decimal? _CantidadHabil;
        DateTime? _FechaIniVac;
        DateTime? _FechaFinVac;
        int? _IdProg;
        int? _IdRipDiagnostico;
        /// <summary>
        /// Backing fields for single related rows. Write them only through their properties;
        /// assigning a field directly would skip the Fixup step and leave the related row's
        /// collection and the id field out of step.
        /// </summary>
        CentroCostos _CentroCostos;
        Rips_Diagnosticos _Rips_Diagnosticos;
        Nomina_Movimientos _Nomina_Movimientos2;
        Nomina_Tiempos _Nomina_Tiempos;
        Nomina_ItemsProgramados _Nomina_ItemsProgramados;
        Nomina_Contratos _Nomina_Contratos;
        Clientes _Clientes;
        Nomina_Items _Nomina_Items;
        Encabezados _Encabezados;
        [DataMember]
        public int IdEncabNomMov
        {
            get { return _IdEncabNomMov; }
            set
            {
                // This id has no reference of its own to check. FixupNomina_Movimientos2 copies it
                // into rows that point at this one, and changing it here does not update
                // IdEncabNomMovBase on rows already linked.
                if (_IdEncabNomMov != value)
                {
                    _IdEncabNomMov = value;
                    OnPropertyChanged("IdEncabNomMov");
                }
            }
        }

        [DataMember]
        public int IdEncab
        {
            get { return _IdEncab; }
            set
            {
                if (_IdEncab != value)
                {
                    // A new id that differs from the loaded Encabezados row's IdEncab drops that
                    // reference, and FixupEncabezados then removes this row from the old row's
                    // collection. Example: Encabezados.IdEncab is 5 and IdEncab is set to 7.
                    // Encabezados becomes null, FixupEncabezados has no else branch so it leaves
                    // the id alone, and _IdEncab then becomes 7. This is skipped during
                    // deserialization.
                    if (!IsDeserializing && Encabezados != null && Encabezados.IdEncab != value)
                    {
                        Encabezados = null;
                    }
                    _IdEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }

        [DataMember]
        public int IdCliente
        {
            get { return _IdCliente; }
            set
            {
                if (_IdCliente != value)
                {
                    // Same rule as IdEncab. A mismatching id detaches Clientes, and since
                    // FixupClientes does not touch the id when the reference is null, the new
                    // value is then stored once.
                    if (!IsDeserializing && Clientes != null && Clientes.IdCliente != value)
                    {
                        Clientes = null;
                    }
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }

        [DataMember]
        public int IdItem
        {
            get { return _IdItem; }
            set
            {
                if (_IdItem != value)
                {
                    // Detaches Nomina_Items when its IdItem no longer matches; FixupNomina_Items
                    // does the removal from that row's collection.
                    if (!IsDeserializing && Nomina_Items != null && Nomina_Items.IdItem != value)
                    {
                        Nomina_Items = null;
                    }
                    _IdItem = value;
                    OnPropertyChanged("IdItem");
                }
            }
        }

        [DataMember]
        public int? IdContrato
        {
            get { return _IdContrato; }
            set
            {
                if (_IdContrato != value)
                {
                    // For nullable keys the detach nests a second write. Example: IdContrato is 4
                    // with Nomina_Contratos loaded, then it is set to 9. Clearing the reference
                    // runs FixupNomina_Contratos, whose else branch sets IdContrato to null; that
                    // inner set stores null and notifies. The outer setter then resumes and stores
                    // 9, so two notifications fire and 9 is the final value. Setting null against
                    // a loaded contract also detaches it, because a lifted != against null is
                    // true.
                    if (!IsDeserializing && Nomina_Contratos != null && Nomina_Contratos.ID_Contrato != value)
                    {
                        Nomina_Contratos = null;
                    }
                    // Must come after the detach, or the nested null written by the Fixup step
                    // would overwrite the new id.
                    _IdContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }

        [DataMember]
        public int? IdCentroCosto
        {
            get { return _IdCentroCosto; }
            set
            {
                if (_IdCentroCosto != value)
                {
                    // Works as IdContrato does: a mismatch clears CentroCostos, the Fixup briefly
                    // sets this id to null, and the line below then writes the requested value.
                    if (!IsDeserializing && CentroCostos != null && CentroCostos.IdCentroCosto != value)
                    {
                        CentroCostos = null;
                    }
                    _IdCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }

        [DataMember]
        public Decimal Cantidad
        {
            get { return _Cantidad; }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00 over 1.0 counts as no change
                // and keeps the old scale in the field.
                if (_Cantidad != value)
                {
                    _Cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        [DataMember]
        public int? IdTiempo
        {
            get { return _IdTiempo; }
            set
            {
                if (_IdTiempo != value)
                {
                    // Same nested null-then-value sequence as IdContrato when a loaded
                    // Nomina_Tiempos row disagrees with the new id.
                    if (!IsDeserializing && Nomina_Tiempos != null && Nomina_Tiempos.IdTiempo != value)
                    {
                        Nomina_Tiempos = null;
                    }
                    _IdTiempo = value;
                    OnPropertyChanged("IdTiempo");
                }
            }
        }

        [DataMember]
        public Decimal? ValorBase
        {
            get { return _ValorBase; }
            set
            {
                // Lifted comparison: moving from null to a number, or from a number to null,
                // counts as a change; equal numbers with a different scale do not.
                if (_ValorBase != value)
                {
                    _ValorBase = value;
                    OnPropertyChanged("ValorBase");
                }
            }
        }

        [DataMember]
        public Decimal ValorUnit
        {
            get { return _ValorUnit; }
            set
            {
                if (_ValorUnit != value)
                {
                    _ValorUnit = value;
                    OnPropertyChanged("ValorUnit");
                }
            }
        }

        [DataMember]
        public Decimal ValorUnitInferior
        {
            get { return _ValorUnitInferior; }
            set
            {
                if (_ValorUnitInferior != value)
                {
                    _ValorUnitInferior = value;
                    OnPropertyChanged("ValorUnitInferior");
                }
            }
        }

        [DataMember]
        public string Nota
        {
            get { return _Nota; }
            set
            {
                // Strings compare by value, so a different instance with the same text is ignored.
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }

        [DataMember]
        public bool EsVisible
        {
            get { return _EsVisible; }
            set
            {
                if (_EsVisible != value)
                {
                    _EsVisible = value;
                    OnPropertyChanged("EsVisible");
                }
            }
        }

        [DataMember]
        public int? IdEncabNomMovBase
        {
            get { return _IdEncabNomMovBase; }
            set
            {
                if (_IdEncabNomMovBase != value)
                {
                    // Key of the self-relation. A mismatch clears Nomina_Movimientos2, which
                    // removes this row from the old parent's Nomina_Movimientos1. The parent's
                    // collection handler leaves this row alone because the row no longer points at
                    // that parent. The Fixup's else branch then sets this id to null before the
                    // new value is stored.
                    if (!IsDeserializing && Nomina_Movimientos2 != null && Nomina_Movimientos2.IdEncabNomMov != value)
                    {
                        Nomina_Movimientos2 = null;
                    }
                    _IdEncabNomMovBase = value;
                    OnPropertyChanged("IdEncabNomMovBase");
                }
            }
        }

        [DataMember]
        public DateTime? FechaIniMov
        {
            get { return _FechaIniMov; }
            set
            {
                // DateTime equality compares ticks only, so a value with the same tick count and
                // only a different Kind counts as unchanged.
                if (_FechaIniMov != value)
                {
                    _FechaIniMov = value;
                    OnPropertyChanged("FechaIniMov");
                }
            }
        }

        [DataMember]
        public DateTime? FechaFinMov
        {
            get { return _FechaFinMov; }
            set
            {
                if (_FechaFinMov != value)
                {
                    _FechaFinMov = value;
                    OnPropertyChanged("FechaFinMov");
                }
            }
        }

        [DataMember]
        public short? FactorMov
        {
            get { return _FactorMov; }
            set
            {
                // Lifted comparison: moving between null and any number counts as a change.
                if (_FactorMov != value)
                {
                    _FactorMov = value;
                    OnPropertyChanged("FactorMov");
                }
            }
        }

        [DataMember]
        public bool EsExcluirProv
        {
            get { return _EsExcluirProv; }
            set
            {
                if (_EsExcluirProv != value)
                {
                    _EsExcluirProv = value;
                    OnPropertyChanged("EsExcluirProv");
                }
            }
        }

        [DataMember]
        public DateTime? FechaIniMovProm
        {
            get { return _FechaIniMovProm; }
            set
            {
                if (_FechaIniMovProm != value)
                {
                    _FechaIniMovProm = value;
                    OnPropertyChanged("FechaIniMovProm");
                }
            }
        }

        [DataMember]
        public DateTime? FechaFinMovProm
        {
            get { return _FechaFinMovProm; }
            set
            {
                if (_FechaFinMovProm != value)
                {
                    _FechaFinMovProm = value;
                    OnPropertyChanged("FechaFinMovProm");
                }
            }
        }

        [DataMember]
        public Decimal? CantidadHabil
        {
            get { return _CantidadHabil; }
            set
            {
                if (_CantidadHabil != value)
                {
                    _CantidadHabil = value;
                    OnPropertyChanged("CantidadHabil");
                }
            }
        }

        [DataMember]
        public DateTime? FechaIniVac
        {
            get { return _FechaIniVac; }
            set
            {
                if (_FechaIniVac != value)
                {
                    _FechaIniVac = value;
                    OnPropertyChanged("FechaIniVac");
                }
            }
        }

        [DataMember]
        public DateTime? FechaFinVac
        {
            get { return _FechaFinVac; }
            set
            {
                if (_FechaFinVac != value)
                {
                    _FechaFinVac = value;
                    OnPropertyChanged("FechaFinVac");
                }
            }
        }

        [DataMember]
        public int? IdProg
        {
            get { return _IdProg; }
            set
            {
                if (_IdProg != value)
                {
                    // Same nested detach sequence as IdContrato, against
                    // Nomina_ItemsProgramados.IdProg.
                    if (!IsDeserializing && Nomina_ItemsProgramados != null && Nomina_ItemsProgramados.IdProg != value)
                    {
                        Nomina_ItemsProgramados = null;
                    }
                    _IdProg = value;
                    OnPropertyChanged("IdProg");
                }
            }
        }

        [DataMember]
        public int? IdRipDiagnostico
        {
            get { return _IdRipDiagnostico; }
            set
            {
                if (_IdRipDiagnostico != value)
                {
                    // Same nested detach sequence as IdContrato, against
                    // Rips_Diagnosticos.IdDiagnostico.
                    if (!IsDeserializing && Rips_Diagnosticos != null && Rips_Diagnosticos.IdDiagnostico != value)
                    {
                        Rips_Diagnosticos = null;
                    }
                    _IdRipDiagnostico = value;
                    OnPropertyChanged("IdRipDiagnostico");
                }
            }
        }

        [DataMember]
        public CentroCostos CentroCostos
        {
            get { return _CentroCostos; }
            set
            {
                // Reference identity, not Equals, decides whether anything changed. Reassigning
                // the same instance does nothing, while a different instance with the same key
                // still runs the Fixup and notifies.
                if (!Object.ReferenceEquals(_CentroCostos, value))
                {
                    // The old reference is captured before the field is overwritten because the
                    // Fixup step needs it to leave the old row's collection. The Fixup reads the
                    // new value through the property, so the field must already hold it.
                    var previousValue = _CentroCostos;
                    _CentroCostos = value;
                    FixupCentroCostos(previousValue);
                    OnPropertyChanged("CentroCostos");
                }
            }
        }

        [DataMember]
        public Rips_Diagnosticos Rips_Diagnosticos
        {
            get { return _Rips_Diagnosticos; }
            set
            {
                if (!Object.ReferenceEquals(_Rips_Diagnosticos, value))
                {
                    var previousValue = _Rips_Diagnosticos;
                    _Rips_Diagnosticos = value;
                    FixupRips_Diagnosticos(previousValue);
                    OnPropertyChanged("Rips_Diagnosticos");
                }
            }
        }

        [DataMember]
        public Nomina_Movimientos Nomina_Movimientos2
        {
            get { return _Nomina_Movimientos2; }
            set
            {
                // Nomina_Movimientos2 is this row's parent in the self-relation; the parent lists
                // its children in Nomina_Movimientos1.
                if (!Object.ReferenceEquals(_Nomina_Movimientos2, value))
                {
                    var previousValue = _Nomina_Movimientos2;
                    _Nomina_Movimientos2 = value;
                    FixupNomina_Movimientos2(previousValue);
                    OnPropertyChanged("Nomina_Movimientos2");
                }
            }
        }

        [DataMember]
        public Nomina_Tiempos Nomina_Tiempos
        {
            get { return _Nomina_Tiempos; }
            set
            {
                if (!Object.ReferenceEquals(_Nomina_Tiempos, value))
                {
                    var previousValue = _Nomina_Tiempos;
                    _Nomina_Tiempos = value;
                    FixupNomina_Tiempos(previousValue);
                    OnPropertyChanged("Nomina_Tiempos");
                }
            }
        }

        [DataMember]
        public Nomina_ItemsProgramados Nomina_ItemsProgramados
        {
            get { return _Nomina_ItemsProgramados; }
            set
            {
                if (!Object.ReferenceEquals(_Nomina_ItemsProgramados, value))
                {
                    var previousValue = _Nomina_ItemsProgramados;
                    _Nomina_ItemsProgramados = value;
                    FixupNomina_ItemsProgramados(previousValue);
                    OnPropertyChanged("Nomina_ItemsProgramados");
                }
            }
        }

        [DataMember]
        public Nomina_Contratos Nomina_Contratos
        {
            get { return _Nomina_Contratos; }
            set
            {
                if (!Object.ReferenceEquals(_Nomina_Contratos, value))
                {
                    var previousValue = _Nomina_Contratos;
                    _Nomina_Contratos = value;
                    FixupNomina_Contratos(previousValue);
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }

        [DataMember]
        public Clientes Clientes
        {
            get { return _Clientes; }
            set
            {
                if (!Object.ReferenceEquals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    _Clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }

        [DataMember]
        public Nomina_Items Nomina_Items
        {
            get { return _Nomina_Items; }
            set
            {
                if (!Object.ReferenceEquals(_Nomina_Items, value))
                {
                    var previousValue = _Nomina_Items;
                    _Nomina_Items = value;
                    FixupNomina_Items(previousValue);
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }

        [DataMember]
        public Encabezados Encabezados
        {
            get { return _Encabezados; }
            set
            {
                if (!Object.ReferenceEquals(_Encabezados, value))
                {
                    var previousValue = _Encabezados;
                    _Encabezados = value;
                    FixupEncabezados(previousValue);
                    OnPropertyChanged("Encabezados");
                }
            }
        }

        /// <summary>
        /// Rows whose Nomina_Movimientos2 is this row.
        /// </summary>
        private TrackableCollection<Nomina_Movimientos> _Nomina_Movimientos1;
        [DataMember]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos1
        {
            get
            {
                // Created on first read and hooked to FixupNomina_Movimientos1, so Add and Remove
                // on it update each child's back-reference. The getter never returns null.
                if (_Nomina_Movimientos1 == null)
                {
                    _Nomina_Movimientos1 = new TrackableCollection<Nomina_Movimientos>();
                    _Nomina_Movimientos1.CollectionChanged += FixupNomina_Movimientos1;
                }
                return _Nomina_Movimientos1;
            }
            set
            {
                if (!Object.ReferenceEquals(_Nomina_Movimientos1, value))
                {
                    // The handler moves with the collection: the old one is unhooked so later
                    // edits to it no longer touch children. Items already inside the assigned
                    // collection are not fixed up; only later Add and Remove calls run the
                    // handler.
                    if (_Nomina_Movimientos1 != null)
                    {
                        _Nomina_Movimientos1.CollectionChanged -= FixupNomina_Movimientos1;
                    }
                    _Nomina_Movimientos1 = value;
                    // Null is accepted here. The next read of the getter then creates and hooks a
                    // new empty collection.
                    if (_Nomina_Movimientos1 != null)
                    {
                        _Nomina_Movimientos1.CollectionChanged += FixupNomina_Movimientos1;
                    }
                    OnPropertyChanged("Nomina_Movimientos1");
                }
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists. Added and Deleted are kept
            // so a pending insert or delete is not turned into an update. Any other state becomes
            // Modified, even for changes made only to references or to the collection property.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Every caller here passes the property name explicitly, so the CallerMemberName
            // default is not relied on.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through INotifyPropertyChanged to
        /// attach, and their handlers are stored in the private _propertyChanged.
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
            // The tracker is serialized with the entity so its state travels with the data. The
            // getter creates one on demand; the setter accepts null, and the next read then
            // creates a new one.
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
        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod. While it is set, id setters
        /// do not clear references and every Fixup method returns at once, but setters still call
        /// OnPropertyChanged.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before members are read from the stream, so the setters the serializer calls
            // trigger no relationship fixups.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared only after all members are restored. Tracking is then switched on for the
            // tracker that came with the data, or for a new one if none did.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called by the CentroCostos setter after the field already holds the new value. It
        /// removes this row from the previous row's Nomina_Movimientos1, appends it to the new
        /// row's collection and copies that row's id into IdCentroCosto. With a null reference the
        /// id is set to null unless skipKeys is true.
        /// </summary>
        private void FixupCentroCostos(CentroCostos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the Remove, so a previous row that no longer lists this one is left
            // unchanged.
            if (previousValue != null && previousValue.Nomina_Movimientos1.Contains(this))
            {
                previousValue.Nomina_Movimientos1.Remove(this);
            }
            if (CentroCostos != null)
            {
                {
                    CentroCostos.Nomina_Movimientos1.Add(this);
                }
                // Goes through the setter. CentroCostos already points at the row that owns this
                // id, so the setter's mismatch check finds no difference and the reference is
                // kept.
                IdCentroCosto = CentroCostos.IdCentroCosto;
            }
            else if (!skipKeys)
            {
                IdCentroCosto = null;
            }
        }

        /// <summary>
        /// Same steps as FixupCentroCostos, for Rips_Diagnosticos, whose collection is
        /// Nomina_Movimientos and whose key is IdDiagnostico.
        /// </summary>
        private void FixupRips_Diagnosticos(Rips_Diagnosticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Movimientos.Contains(this))
            {
                previousValue.Nomina_Movimientos.Remove(this);
            }
            if (Rips_Diagnosticos != null)
            {
                {
                    Rips_Diagnosticos.Nomina_Movimientos.Add(this);
                }
                IdRipDiagnostico = Rips_Diagnosticos.IdDiagnostico;
            }
            else if (!skipKeys)
            {
                IdRipDiagnostico = null;
            }
        }

        /// <summary>
        /// Fixup for the self-relation. Adding this row to the new parent's Nomina_Movimientos1
        /// fires that parent's FixupNomina_Movimientos1, which assigns the same parent to this
        /// row's Nomina_Movimientos2; the ReferenceEquals check in the setter stops the recursion
        /// there. Removing this row from the previous parent fires that parent's handler too, but
        /// it leaves the row alone because the row already points elsewhere.
        /// </summary>
        private void FixupNomina_Movimientos2(Nomina_Movimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Movimientos1.Contains(this))
            {
                previousValue.Nomina_Movimientos1.Remove(this);
            }
            if (Nomina_Movimientos2 != null)
            {
                {
                    Nomina_Movimientos2.Nomina_Movimientos1.Add(this);
                }
                // Copies the parent's IdEncabNomMov as it is at this moment; later changes to that
                // key are not carried over.
                IdEncabNomMovBase = Nomina_Movimientos2.IdEncabNomMov;
            }
            else if (!skipKeys)
            {
                IdEncabNomMovBase = null;
            }
        }

        /// <summary>
        /// Same steps as FixupCentroCostos, for Nomina_Tiempos and IdTiempo.
        /// </summary>
        private void FixupNomina_Tiempos(Nomina_Tiempos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Movimientos.Contains(this))
            {
                previousValue.Nomina_Movimientos.Remove(this);
            }
            if (Nomina_Tiempos != null)
            {
                {
                    Nomina_Tiempos.Nomina_Movimientos.Add(this);
                }
                IdTiempo = Nomina_Tiempos.IdTiempo;
            }
            else if (!skipKeys)
            {
                IdTiempo = null;
            }
        }

        /// <summary>
        /// Same steps as FixupCentroCostos, for Nomina_ItemsProgramados and IdProg.
        /// </summary>
        private void FixupNomina_ItemsProgramados(Nomina_ItemsProgramados previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Movimientos.Contains(this))
            {
                previousValue.Nomina_Movimientos.Remove(this);
            }
            if (Nomina_ItemsProgramados != null)
            {
                {
                    Nomina_ItemsProgramados.Nomina_Movimientos.Add(this);
                }
                IdProg = Nomina_ItemsProgramados.IdProg;
            }
            else if (!skipKeys)
            {
                IdProg = null;
            }
        }

        /// <summary>
        /// Same steps as FixupCentroCostos, for Nomina_Contratos, copying its ID_Contrato into
        /// IdContrato.
        /// </summary>
        private void FixupNomina_Contratos(Nomina_Contratos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Movimientos.Contains(this))
            {
                previousValue.Nomina_Movimientos.Remove(this);
            }
            if (Nomina_Contratos != null)
            {
                {
                    Nomina_Contratos.Nomina_Movimientos.Add(this);
                }
                IdContrato = Nomina_Contratos.ID_Contrato;
            }
            else if (!skipKeys)
            {
                IdContrato = null;
            }
        }

        /// <summary>
        /// Non-nullable key. Clearing Clientes removes this row from the old row's collection but
        /// leaves IdCliente at its last value; there is no skipKeys parameter or else branch to
        /// clear it.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Movimientos.Contains(this))
            {
                previousValue.Nomina_Movimientos.Remove(this);
            }
            if (Clientes != null)
            {
                {
                    Clientes.Nomina_Movimientos.Add(this);
                }
                IdCliente = Clientes.IdCliente;
            }
        }

        /// <summary>
        /// Same pattern as FixupClientes. Clearing Nomina_Items keeps IdItem unchanged.
        /// </summary>
        private void FixupNomina_Items(Nomina_Items previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Movimientos.Contains(this))
            {
                previousValue.Nomina_Movimientos.Remove(this);
            }
            if (Nomina_Items != null)
            {
                {
                    Nomina_Items.Nomina_Movimientos.Add(this);
                }
                IdItem = Nomina_Items.IdItem;
            }
        }

        /// <summary>
        /// Same pattern as FixupClientes. Clearing Encabezados keeps IdEncab unchanged.
        /// </summary>
        private void FixupEncabezados(Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Movimientos.Contains(this))
            {
                previousValue.Nomina_Movimientos.Remove(this);
            }
            if (Encabezados != null)
            {
                {
                    Encabezados.Nomina_Movimientos.Add(this);
                }
                IdEncab = Encabezados.IdEncab;
            }
        }

        /// <summary>
        /// Handler for this row's Nomina_Movimientos1. Each added child gets this row as its
        /// Nomina_Movimientos2. Through FixupNomina_Movimientos2 that takes the child out of any
        /// other parent's collection and sets its IdEncabNomMovBase to this row's IdEncabNomMov.
        /// </summary>
        private void FixupNomina_Movimientos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Movimientos item in e.NewItems)
                {
                    item.Nomina_Movimientos2 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Nomina_Movimientos item in e.OldItems)
                {
                    // A removed child is detached only if it still points here. When a child was
                    // moved by assigning a new parent, the old collection's removal arrives after
                    // the reassignment and must not undo it. A detached child's IdEncabNomMovBase
                    // becomes null through its Fixup's else branch.
                    if (ReferenceEquals(item.Nomina_Movimientos2, this))
                    {
                        item.Nomina_Movimientos2 = null;
                    }
                }
            }
        }
    }
}
