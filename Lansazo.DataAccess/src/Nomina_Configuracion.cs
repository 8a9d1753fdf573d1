/*
 * Holds one configuration row linked to a Nomina_Plantillas, a Nomina_Items, an optional
 * Nomina_Bases and a Cuentas, and owns three collections of dependent rows. Each single reference
 * has a key property, and the two are kept in step from both directions. Setting the reference
 * copies its id into the key through the fixup, and setting a key that no longer matches the
 * loaded reference drops that reference. Each reference fixup also moves this row between the old
 * and new target's Nomina_Configuracion collections, while the collection fixups set or clear each
 * dependent's Nomina_Configuracion. All of this is off while IsDeserializing is true, between the
 * serializer's two callbacks.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Configuracion with its links. IsReference keeps one instance per row
    /// when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Configuracion : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdConfig
        {
            get { return _idConfig; }
            set
            {
                if (_idConfig != value)
                {
                    _idConfig = value;
                    OnPropertyChanged("IdConfig");
                }
            }
        }
        private int _idConfig;

        [DataMember]
        public int IdPlantilla
        {
            get { return _idPlantilla; }
            set
            {
                if (_idPlantilla != value)
                {
                    // While deserializing, the key and its reference are restored separately and
                    // in serializer order, so the mismatch check is skipped and neither can erase
                    // the other.
                    if (!IsDeserializing)
                    {
                        // Example: Nomina_Plantillas holds a template whose IdPlantilla is 5 and
                        // the key is set to 7. The reference becomes null, FixupNomina_Plantillas
                        // removes this row from that template's collection, and then 7 is stored.
                        // A matching value keeps the reference.
                        if (Nomina_Plantillas != null && Nomina_Plantillas.IdPlantilla != value)
                        {
                            Nomina_Plantillas = null;
                        }
                    }
                    _idPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }
        private int _idPlantilla;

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
                        // The item link follows the same rule: a different IdItem drops the loaded
                        // Nomina_Items, which takes this row out of its Nomina_Configuracion.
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

        [DataMember]
        public Nullable<int> IdBase
        {
            get { return _idBase; }
            set
            {
                if (_idBase != value)
                {
                    if (!IsDeserializing)
                    {
                        // IdBase is nullable. Setting it to null while a base with IdBase 3 is
                        // loaded compares 3 with null, finds them different and drops the base.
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
        private Nullable<int> _idBase;

        [DataMember]
        public int IdCuentaCredito
        {
            get { return _idCuentaCredito; }
            set
            {
                if (_idCuentaCredito != value)
                {
                    if (!IsDeserializing)
                    {
                        // The key is named IdCuentaCredito but is matched against
                        // Cuentas.IdCuenta, the same pairing FixupCuentas uses when it copies the
                        // id back.
                        if (Cuentas != null && Cuentas.IdCuenta != value)
                        {
                            Cuentas = null;
                        }
                    }
                    _idCuentaCredito = value;
                    OnPropertyChanged("IdCuentaCredito");
                }
            }
        }
        private int _idCuentaCredito;

        [DataMember]
        public bool EsTerceroPpal
        {
            get { return _esTerceroPpal; }
            set
            {
                if (_esTerceroPpal != value)
                {
                    _esTerceroPpal = value;
                    OnPropertyChanged("EsTerceroPpal");
                }
            }
        }
        private bool _esTerceroPpal;

        [DataMember]
        public Nullable<decimal> DivParteSuperior
        {
            get { return _divParteSuperior; }
            set
            {
                // Nullable decimal comparison is by value, so 1.0 and 1.00 count as equal and
                // raise nothing.
                if (_divParteSuperior != value)
                {
                    _divParteSuperior = value;
                    OnPropertyChanged("DivParteSuperior");
                }
            }
        }
        private Nullable<decimal> _divParteSuperior;

        [DataMember]
        public Nullable<decimal> DivParteInferior
        {
            get { return _divParteInferior; }
            set
            {
                if (_divParteInferior != value)
                {
                    _divParteInferior = value;
                    OnPropertyChanged("DivParteInferior");
                }
            }
        }
        private Nullable<decimal> _divParteInferior;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Nomina_Bases Nomina_Bases
        {
            get { return _nomina_Bases; }
            set
            {
                // An identity check, so setting the same base again runs no fixup and raises
                // nothing.
                if (!ReferenceEquals(_nomina_Bases, value))
                {
                    // The new value is stored before the fixup runs, so the fixup reads the new
                    // base through the property and gets the old one as its argument.
                    Nomina_Bases previousValue = _nomina_Bases;
                    _nomina_Bases = value;
                    FixupNomina_Bases(previousValue);
                    // This fires after the fixup, so a PropertyChanged for IdBase raised inside
                    // the fixup reaches listeners before this one.
                    OnPropertyChanged("Nomina_Bases");
                }
            }
        }
        private Nomina_Bases _nomina_Bases;

        [DataMember]
        public TrackableCollection<Nomina_Bases_Personalizadas> Nomina_Bases_Personalizadas
        {
            // The first read creates the collection and attaches its fixup, so the getter never
            // returns null.
            get
            {
                if (_nomina_Bases_Personalizadas == null)
                {
                    _nomina_Bases_Personalizadas = new TrackableCollection<Nomina_Bases_Personalizadas>();
                    _nomina_Bases_Personalizadas.CollectionChanged += FixupNomina_Bases_Personalizadas;
                }
                return _nomina_Bases_Personalizadas;
            }
            set
            {
                // Swapping the instance moves the handler; rows already in the new collection get
                // no Nomina_Configuracion from this setter.
                if (!ReferenceEquals(_nomina_Bases_Personalizadas, value))
                {
                    if (_nomina_Bases_Personalizadas != null)
                    {
                        _nomina_Bases_Personalizadas.CollectionChanged -= FixupNomina_Bases_Personalizadas;
                    }
                    _nomina_Bases_Personalizadas = value;
                    if (_nomina_Bases_Personalizadas != null)
                    {
                        _nomina_Bases_Personalizadas.CollectionChanged += FixupNomina_Bases_Personalizadas;
                    }
                    OnPropertyChanged("Nomina_Bases_Personalizadas");
                }
            }
        }
        private TrackableCollection<Nomina_Bases_Personalizadas> _nomina_Bases_Personalizadas;

        [DataMember]
        public TrackableCollection<Nomina_Bases_PorContrato> Nomina_Bases_PorContrato
        {
            get
            {
                if (_nomina_Bases_PorContrato == null)
                {
                    _nomina_Bases_PorContrato = new TrackableCollection<Nomina_Bases_PorContrato>();
                    _nomina_Bases_PorContrato.CollectionChanged += FixupNomina_Bases_PorContrato;
                }
                return _nomina_Bases_PorContrato;
            }
            set
            {
                // Same swap as above for Nomina_Bases_PorContrato. Assigning null detaches the
                // handler, and the next read makes a new empty collection.
                if (!ReferenceEquals(_nomina_Bases_PorContrato, value))
                {
                    if (_nomina_Bases_PorContrato != null)
                    {
                        _nomina_Bases_PorContrato.CollectionChanged -= FixupNomina_Bases_PorContrato;
                    }
                    _nomina_Bases_PorContrato = value;
                    if (_nomina_Bases_PorContrato != null)
                    {
                        _nomina_Bases_PorContrato.CollectionChanged += FixupNomina_Bases_PorContrato;
                    }
                    OnPropertyChanged("Nomina_Bases_PorContrato");
                }
            }
        }
        private TrackableCollection<Nomina_Bases_PorContrato> _nomina_Bases_PorContrato;

        [DataMember]
        public TrackableCollection<Nomina_Configuracion_Cuentas> Nomina_Configuracion_Cuentas
        {
            get
            {
                if (_nomina_Configuracion_Cuentas == null)
                {
                    _nomina_Configuracion_Cuentas = new TrackableCollection<Nomina_Configuracion_Cuentas>();
                    _nomina_Configuracion_Cuentas.CollectionChanged += FixupNomina_Configuracion_Cuentas;
                }
                return _nomina_Configuracion_Cuentas;
            }
            set
            {
                // Only a different instance triggers the swap and the Modified mark.
                if (!ReferenceEquals(_nomina_Configuracion_Cuentas, value))
                {
                    if (_nomina_Configuracion_Cuentas != null)
                    {
                        _nomina_Configuracion_Cuentas.CollectionChanged -= FixupNomina_Configuracion_Cuentas;
                    }
                    _nomina_Configuracion_Cuentas = value;
                    if (_nomina_Configuracion_Cuentas != null)
                    {
                        _nomina_Configuracion_Cuentas.CollectionChanged += FixupNomina_Configuracion_Cuentas;
                    }
                    OnPropertyChanged("Nomina_Configuracion_Cuentas");
                }
            }
        }
        private TrackableCollection<Nomina_Configuracion_Cuentas> _nomina_Configuracion_Cuentas;

        [DataMember]
        public Nomina_Plantillas Nomina_Plantillas
        {
            get { return _nomina_Plantillas; }
            set
            {
                // Setting the template reference to null runs the fixup with no current target,
                // which leaves IdPlantilla at its old value.
                if (!ReferenceEquals(_nomina_Plantillas, value))
                {
                    Nomina_Plantillas previousValue = _nomina_Plantillas;
                    _nomina_Plantillas = value;
                    FixupNomina_Plantillas(previousValue);
                    OnPropertyChanged("Nomina_Plantillas");
                }
            }
        }
        private Nomina_Plantillas _nomina_Plantillas;

        [DataMember]
        public Cuentas Cuentas
        {
            get { return _cuentas; }
            set
            {
                // Assigning an account runs FixupCuentas, which overwrites IdCuentaCredito with
                // the account's IdCuenta.
                if (!ReferenceEquals(_cuentas, value))
                {
                    Cuentas previousValue = _cuentas;
                    _cuentas = value;
                    FixupCuentas(previousValue);
                    OnPropertyChanged("Cuentas");
                }
            }
        }
        private Cuentas _cuentas;

        [DataMember]
        public Nomina_Items Nomina_Items
        {
            get { return _nomina_Items; }
            set
            {
                // Changing the item reference also rewrites IdItem through FixupNomina_Items,
                // unless the new reference is null.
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
            // Every setter, including each key change made by a fixup, passes through here.
            // Linking one reference can therefore raise two events, one for the key and one for
            // the reference, while the state still ends as a single Modified.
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
        /// Listeners subscribe only through the INotifyPropertyChanged interface; the event itself
        /// is stored privately.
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
                // Created on demand so OnPropertyChanged can read State even on a new object.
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

        /// <summary>
        /// Turns off every fixup and key check in this class until OnDeserializedMethod runs.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After loading, the fixups and key checks apply again and the tracker's
        /// ChangeTrackingEnabled is set.
        /// </summary>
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
            // The old base is detached first, losing this row from its Nomina_Configuracion, but
            // only if it still lists it.
            if (previousValue != null && previousValue.Nomina_Configuracion.Contains(this))
            {
                previousValue.Nomina_Configuracion.Remove(this);
            }
            if (Nomina_Bases != null)
            {
                // Contains guards against listing this row twice in the new base's collection.
                if (!Nomina_Bases.Nomina_Configuracion.Contains(this))
                {
                    Nomina_Bases.Nomina_Configuracion.Add(this);
                }
                // This goes through the IdBase setter; since the ids now match, that setter keeps
                // the reference and only stores the key. Example: linking a base with IdBase 4
                // sets IdBase to 4.
                IdBase = Nomina_Bases.IdBase;
            }
        }

        private void FixupNomina_Bases_Personalizadas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Adding a customized base makes this row its Nomina_Configuracion, even if it pointed
            // to another configuration.
            if (e.NewItems != null)
            {
                foreach (Nomina_Bases_Personalizadas item in e.NewItems)
                {
                    item.Nomina_Configuracion = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Bases_Personalizadas item in e.OldItems)
                {
                    // A removed customized base is unlinked only while it still points here.
                    if (ReferenceEquals(item.Nomina_Configuracion, this))
                    {
                        item.Nomina_Configuracion = null;
                    }
                }
            }
        }

        private void FixupNomina_Bases_PorContrato(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Bases_PorContrato item in e.NewItems)
                {
                    // Rows added per contract get this configuration as their owner.
                    item.Nomina_Configuracion = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Bases_PorContrato item in e.OldItems)
                {
                    // The identity check leaves alone rows that were already moved elsewhere.
                    if (ReferenceEquals(item.Nomina_Configuracion, this))
                    {
                        item.Nomina_Configuracion = null;
                    }
                }
            }
        }

        private void FixupNomina_Configuracion_Cuentas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Configuracion_Cuentas item in e.NewItems)
                {
                    // Each account row added gets this configuration as its Nomina_Configuracion.
                    item.Nomina_Configuracion = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Configuracion_Cuentas item in e.OldItems)
                {
                    // Cleared only if still pointing here, so moving a row between configurations
                    // does not lose the new link.
                    if (ReferenceEquals(item.Nomina_Configuracion, this))
                    {
                        item.Nomina_Configuracion = null;
                    }
                }
            }
        }

        private void FixupNomina_Plantillas(Nomina_Plantillas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The old template's collection drops this row when it still holds it; a null previous
            // value, as on first linking, skips this step.
            if (previousValue != null && previousValue.Nomina_Configuracion.Contains(this))
            {
                previousValue.Nomina_Configuracion.Remove(this);
            }
            if (Nomina_Plantillas != null)
            {
                if (!Nomina_Plantillas.Nomina_Configuracion.Contains(this))
                {
                    Nomina_Plantillas.Nomina_Configuracion.Add(this);
                }
                // The IdPlantilla setter sees a matching id and stores it without clearing the
                // reference.
                IdPlantilla = Nomina_Plantillas.IdPlantilla;
            }
        }

        private void FixupCuentas(Cuentas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Moves this row out of the previous account's Nomina_Configuracion before linking the
            // new one.
            if (previousValue != null && previousValue.Nomina_Configuracion.Contains(this))
            {
                previousValue.Nomina_Configuracion.Remove(this);
            }
            if (Cuentas != null)
            {
                if (!Cuentas.Nomina_Configuracion.Contains(this))
                {
                    Cuentas.Nomina_Configuracion.Add(this);
                }
                // Copies IdCuenta into IdCuentaCredito. Example: linking an account with IdCuenta
                // 12 sets IdCuentaCredito to 12, raising PropertyChanged for it if the value was
                // different.
                IdCuentaCredito = Cuentas.IdCuenta;
            }
        }

        private void FixupNomina_Items(Nomina_Items previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same order as the other single-reference fixups: unlink the old target, link the new
            // one, then copy the key.
            if (previousValue != null && previousValue.Nomina_Configuracion.Contains(this))
            {
                previousValue.Nomina_Configuracion.Remove(this);
            }
            if (Nomina_Items != null)
            {
                if (!Nomina_Items.Nomina_Configuracion.Contains(this))
                {
                    Nomina_Items.Nomina_Configuracion.Add(this);
                }
                // The IdItem setter finds the ids equal and keeps the item reference.
                IdItem = Nomina_Items.IdItem;
            }
        }

        #endregion
    }
}
