/*
 * Holds one link between a contract and a cost center with a percentage, and keeps the keys
 * IdContrato and IdCentroCosto, the navigation objects Nomina_Contratos and CentroCostos, and
 * those objects' Nomina_Contratos_CentroCostos collections in step. Setting a navigation runs its
 * Fixup method, which moves this row between collections and copies the linked object's id into
 * the key. Setting a key to an id other than the linked object's drops that link first. Every
 * change goes through OnPropertyChanged, which updates the ChangeTracker and raises
 * PropertyChanged, and the serialization callbacks set IsDeserializing so that the key checks and
 * fixups are skipped while a graph is being read.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Contratos_CentroCostos with its links. IsReference keeps one instance
    /// per row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Contratos_CentroCostos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// IdAuto has no link behind it, so its setter only stores the value and reports the
        /// change; assigning the value it already holds does nothing.
        /// </summary>
        [DataMember]
        public int IdAuto
        {
            get { return _idAuto; }
            set
            {
                if (_idAuto != value)
                {
                    _idAuto = value;
                    OnPropertyChanged("IdAuto");
                }
            }
        }
        private int _idAuto;

        [DataMember]
        public int IdContrato
        {
            get { return _idContrato; }
            set
            {
                if (_idContrato != value)
                {
                    // Skipped while deserializing, so the link read from the stream is kept as it
                    // is.
                    if (!IsDeserializing)
                    {
                        // Drops the linked contract when its id no longer matches, so the link and
                        // the key never disagree. Example: Nomina_Contratos has IdContrato 5 and 8
                        // is assigned; the link is set to null, which takes this row out of that
                        // contract's collection, and then 8 is stored. When FixupNomina_Contratos
                        // copies the id of a freshly linked contract, the ids match and the link
                        // stays.
                        if (Nomina_Contratos != null && Nomina_Contratos.IdContrato != value)
                        {
                            Nomina_Contratos = null;
                        }
                    }
                    _idContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }
        private int _idContrato;

        [DataMember]
        public int IdCentroCosto
        {
            get { return _idCentroCosto; }
            set
            {
                if (_idCentroCosto != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdContrato: a linked cost center whose IdCentroCosto
                        // differs from the new value is unlinked before the value is stored.
                        if (CentroCostos != null && CentroCostos.IdCentroCosto != value)
                        {
                            CentroCostos = null;
                        }
                    }
                    _idCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        private int _idCentroCosto;

        [DataMember]
        public decimal Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // decimal compares by value, so 1.0 and 1.00 count as equal; changing only the
                // scale neither marks the row modified nor raises PropertyChanged.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private decimal _porcentaje;

        #endregion
        #region Other names

        /// <summary>
        /// Common.Nomina.ItemsProgramados.cs reads IdAuto under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int OidCentroCostoContrato
        {
            // Reads and writes go through IdAuto, so a write raises PropertyChanged for IdAuto,
            // not for this name, and marks the row modified in the same way.
            get { return IdAuto; }
            set { IdAuto = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public CentroCostos CentroCostos
        {
            get { return _centroCostos; }
            set
            {
                if (!ReferenceEquals(_centroCostos, value))
                {
                    // The previous link is kept so FixupCentroCostos can take this row out of its
                    // collection; the field is set first so the fixup sees the new object through
                    // CentroCostos.
                    CentroCostos previousValue = _centroCostos;
                    _centroCostos = value;
                    FixupCentroCostos(previousValue);
                    OnPropertyChanged("CentroCostos");
                }
            }
        }
        private CentroCostos _centroCostos;

        [DataMember]
        public Nomina_Contratos Nomina_Contratos
        {
            get { return _nomina_Contratos; }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos, value))
                {
                    Nomina_Contratos previousValue = _nomina_Contratos;
                    _nomina_Contratos = value;
                    FixupNomina_Contratos(previousValue);
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }
        private Nomina_Contratos _nomina_Contratos;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// An edit to an Added or Deleted row leaves its state as it is; any other state becomes
        /// Modified. Setters pass the name as a string, so the CallerMemberName default only fills
        /// in when a caller leaves it out.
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

        /// <summary>
        /// PropertyChanged is exposed only through the interface; handlers attached this way are
        /// stored on the private _propertyChanged event that OnPropertyChanged raises.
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
                // Created on first read, so callers never get null; assigning null makes the next
                // read create a new tracker.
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
            // Set before the serializer fills the members, so the key setters and both Fixup
            // methods leave links and collections as they come from the stream.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once the object is read; ChangeTrackingEnabled is then set on the tracker,
            // creating one first if the stream held none.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Keeps the cost center's Nomina_Contratos_CentroCostos in line with the CentroCostos
        /// link. Example: moving from a cost center with id 3 to one with id 7 removes the row from
        /// the first collection, adds it to the second and sets IdCentroCosto to 7. Setting the
        /// link to null only removes; IdCentroCosto keeps its old value.
        /// </summary>
        private void FixupCentroCostos(CentroCostos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos_CentroCostos.Contains(this))
            {
                previousValue.Nomina_Contratos_CentroCostos.Remove(this);
            }
            if (CentroCostos != null)
            {
                // The Contains check stops the row from being added twice when the collection
                // already holds it.
                if (!CentroCostos.Nomina_Contratos_CentroCostos.Contains(this))
                {
                    CentroCostos.Nomina_Contratos_CentroCostos.Add(this);
                }
                IdCentroCosto = CentroCostos.IdCentroCosto;
            }
        }

        /// <summary>
        /// Same steps as FixupCentroCostos for the contract link: leave the old contract's
        /// collection, join the new one's once, and copy its IdContrato into the key.
        /// </summary>
        private void FixupNomina_Contratos(Nomina_Contratos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos_CentroCostos.Contains(this))
            {
                previousValue.Nomina_Contratos_CentroCostos.Remove(this);
            }
            if (Nomina_Contratos != null)
            {
                if (!Nomina_Contratos.Nomina_Contratos_CentroCostos.Contains(this))
                {
                    Nomina_Contratos.Nomina_Contratos_CentroCostos.Add(this);
                }
                IdContrato = Nomina_Contratos.IdContrato;
            }
        }

        #endregion
    }
}
