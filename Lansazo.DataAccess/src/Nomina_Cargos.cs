/*
 * Holds one Nomina_Cargos row and its collection of linked Nomina_Contratos, and keeps both sides
 * of that link and the row's change state in step. Each primitive setter stores only a changed
 * value and then calls OnPropertyChanged. OnPropertyChanged moves the tracker to Modified unless
 * the row is Added or Deleted, then raises PropertyChanged. Adding or removing a contract through
 * the collection runs FixupNomina_Contratos, which points the contract's Nomina_Cargos back at
 * this row or clears it. The serializer callbacks set IsDeserializing around loading, and the
 * fixup stays idle while it is set.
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
    /// Row of the table Nomina_Cargos with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Cargos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdCargo
        {
            get { return _idCargo; }
            // An equal value returns at once, so writing the same value back neither raises
            // PropertyChanged nor changes the tracker state.
            set
            {
                if (_idCargo != value)
                {
                    _idCargo = value;
                    OnPropertyChanged("IdCargo");
                }
            }
        }
        private int _idCargo;

        [DataMember]
        public string NomCargo
        {
            get { return _nomCargo; }
            set
            {
                if (_nomCargo != value)
                {
                    _nomCargo = value;
                    OnPropertyChanged("NomCargo");
                }
            }
        }
        private string _nomCargo;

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

        #endregion
        #region Other names

        /// <summary>
        /// Common.Cargos.cs reads and sets the state of the change tracker under this name.
        /// </summary>
        [NotMapped]
        public EntityStateLocal EntityState
        {
            // This property is not a DataMember, so the state is serialized only inside
            // ChangeTracker. Reading it creates a tracker if none is set. Setting it raises no
            // PropertyChanged and skips the Modified rule in OnPropertyChanged.
            get { return ChangeTracker.State; }
            set { ChangeTracker.State = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos
        {
            // The collection is created on first read with the fixup already attached, so callers
            // never get null and every add through it links the contract back.
            get
            {
                if (_nomina_Contratos == null)
                {
                    _nomina_Contratos = new TrackableCollection<Nomina_Contratos>();
                    _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                }
                return _nomina_Contratos;
            }
            // The setter moves the fixup handler from the old collection to the new one. Contracts
            // already inside an assigned collection raise no change event, so their Nomina_Cargos
            // is not set here. After null is assigned, the next read creates a fresh empty
            // collection.
            set
            {
                if (!ReferenceEquals(_nomina_Contratos, value))
                {
                    if (_nomina_Contratos != null)
                    {
                        _nomina_Contratos.CollectionChanged -= FixupNomina_Contratos;
                    }
                    _nomina_Contratos = value;
                    if (_nomina_Contratos != null)
                    {
                        _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                    }
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }
        private TrackableCollection<Nomina_Contratos> _nomina_Contratos;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Added and Deleted take precedence over Modified: a new row edited before saving stays
        /// Added, and any other state becomes Modified.
        /// </summary>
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
            // The tracker is created lazily, and a null assigned through the setter is replaced by
            // a new tracker on the next read.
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

        /// <summary>
        /// Runs after the serializer has filled this object; it reopens the fixup and switches on
        /// the tracker's ChangeTrackingEnabled flag.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupNomina_Contratos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true this returns early, so loading the graph writes no
            // back references through this path.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Nomina_Cargos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    // Only a contract still pointing at this row is cleared, so a contract already
                    // given another Nomina_Cargos keeps it. An event that carries neither NewItems
                    // nor OldItems, such as a Reset, changes no contract.
                    if (ReferenceEquals(item.Nomina_Cargos, this))
                    {
                        item.Nomina_Cargos = null;
                    }
                }
            }
        }

        #endregion
    }
}
