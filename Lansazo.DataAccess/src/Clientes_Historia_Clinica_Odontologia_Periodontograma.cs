/*
 * Holds one row with an EsVestibular flag and optional Margen and Bolsa values, linked to a
 * Clientes_Historia_Clinica_Odontologia_Dientes and a Clientes_Historia_Clinica. Every setter that
 * changes a value calls OnPropertyChanged, which marks the ChangeTracker Modified unless the row
 * is Added or Deleted, and then raises PropertyChanged. Setting a link runs a Fixup method that
 * moves this row from the old parent's collection to the new one and copies the parent's key.
 * Setting a key to a value the current link does not have clears that link. Both reactions are off
 * while IsDeserializing is true.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Clientes_Historia_Clinica_Odontologia_Periodontograma with its links.
    /// IsReference keeps one instance per row when it is reached twice in one graph, as the links back
    /// and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Clientes_Historia_Clinica_Odontologia_Periodontograma : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// This is the row key. It has no link to keep in step, so its setter only checks for a
        /// change and notifies.
        /// </summary>
        [DataMember]
        public int IdPeriodontograma
        {
            get { return _idPeriodontograma; }
            set
            {
                if (_idPeriodontograma != value)
                {
                    _idPeriodontograma = value;
                    OnPropertyChanged("IdPeriodontograma");
                }
            }
        }
        private int _idPeriodontograma;

        [DataMember]
        public int IdHistoriaClinica
        {
            get { return _idHistoriaClinica; }
            set
            {
                if (_idHistoriaClinica != value)
                {
                    // While deserializing, a link that disagrees with the new key is not cleared,
                    // so a restored link survives whatever order the members are read in.
                    if (!IsDeserializing)
                    {
                        // Example: the row is linked to history 7 and IdHistoriaClinica is set to
                        // 9. The link is set to null, and its Fixup removes this row from history
                        // 7's collection; only then does the field become 9. Setting 7 again would
                        // leave the link alone.
                        if (Clientes_Historia_Clinica != null && Clientes_Historia_Clinica.IdHistoriaClinica != value)
                        {
                            Clientes_Historia_Clinica = null;
                        }
                    }
                    _idHistoriaClinica = value;
                    OnPropertyChanged("IdHistoriaClinica");
                }
            }
        }
        private int _idHistoriaClinica;

        [DataMember]
        public int IdDiente
        {
            get { return _idDiente; }
            set
            {
                if (_idDiente != value)
                {
                    if (!IsDeserializing)
                    {
                        // The same rule as for IdHistoriaClinica, checked against the linked
                        // tooth's IdDiente.
                        if (Clientes_Historia_Clinica_Odontologia_Dientes != null && Clientes_Historia_Clinica_Odontologia_Dientes.IdDiente != value)
                        {
                            Clientes_Historia_Clinica_Odontologia_Dientes = null;
                        }
                    }
                    _idDiente = value;
                    OnPropertyChanged("IdDiente");
                }
            }
        }
        private int _idDiente;

        [DataMember]
        public bool EsVestibular
        {
            get { return _esVestibular; }
            set
            {
                if (_esVestibular != value)
                {
                    _esVestibular = value;
                    OnPropertyChanged("EsVestibular");
                }
            }
        }
        private bool _esVestibular;

        /// <summary>
        /// Lifted != on decimal? counts null and a number as different and two nulls as equal. So
        /// null to 0 notifies, and null to null does not. Neither does 2.0 to 2.00, because decimal
        /// equality ignores scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Margen
        {
            get { return _margen; }
            set
            {
                if (_margen != value)
                {
                    _margen = value;
                    OnPropertyChanged("Margen");
                }
            }
        }
        private Nullable<decimal> _margen;

        [DataMember]
        public Nullable<decimal> Bolsa
        {
            get { return _bolsa; }
            set
            {
                if (_bolsa != value)
                {
                    _bolsa = value;
                    OnPropertyChanged("Bolsa");
                }
            }
        }
        private Nullable<decimal> _bolsa;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Clientes_Historia_Clinica_Odontologia_Dientes Clientes_Historia_Clinica_Odontologia_Dientes
        {
            get { return _clientes_Historia_Clinica_Odontologia_Dientes; }
            set
            {
                // The comparison is by reference, so reassigning the same instance does nothing. A
                // different instance for the same tooth runs the full fixup.
                if (!ReferenceEquals(_clientes_Historia_Clinica_Odontologia_Dientes, value))
                {
                    Clientes_Historia_Clinica_Odontologia_Dientes previousValue = _clientes_Historia_Clinica_Odontologia_Dientes;
                    _clientes_Historia_Clinica_Odontologia_Dientes = value;
                    // The fixup runs before the notification, so listeners already see the
                    // collections and IdDiente updated.
                    FixupClientes_Historia_Clinica_Odontologia_Dientes(previousValue);
                    OnPropertyChanged("Clientes_Historia_Clinica_Odontologia_Dientes");
                }
            }
        }
        private Clientes_Historia_Clinica_Odontologia_Dientes _clientes_Historia_Clinica_Odontologia_Dientes;

        [DataMember]
        public Clientes_Historia_Clinica Clientes_Historia_Clinica
        {
            get { return _clientes_Historia_Clinica; }
            set
            {
                if (!ReferenceEquals(_clientes_Historia_Clinica, value))
                {
                    Clientes_Historia_Clinica previousValue = _clientes_Historia_Clinica;
                    _clientes_Historia_Clinica = value;
                    FixupClientes_Historia_Clinica(previousValue);
                    OnPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }
        private Clientes_Historia_Clinica _clientes_Historia_Clinica;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are left as they are, and any other state becomes Modified. The state
        /// changes whether or not any handler is attached.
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
        /// The event is implemented explicitly, so handlers attach through an
        /// INotifyPropertyChanged reference. The backing event is null while no handler is
        /// attached, which is why OnPropertyChanged checks it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The tracker is created on first read, so callers never get null, even after it was set
        /// to null. As a DataMember, its state is serialized with the row.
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

        /// <summary>
        /// Runs after all members are read. IsDeserializing goes back to false, so later setters
        /// run their fixups again, and then tracking is enabled on the restored tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupClientes_Historia_Clinica_Odontologia_Dientes(Clientes_Historia_Clinica_Odontologia_Dientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks keep the row from being removed when it is not in the list, and
            // from being added twice when the other end has already added it.
            if (previousValue != null && previousValue.Clientes_Historia_Clinica_Odontologia_Periodontograma.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Odontologia_Periodontograma.Remove(this);
            }
            if (Clientes_Historia_Clinica_Odontologia_Dientes != null)
            {
                if (!Clientes_Historia_Clinica_Odontologia_Dientes.Clientes_Historia_Clinica_Odontologia_Periodontograma.Contains(this))
                {
                    Clientes_Historia_Clinica_Odontologia_Dientes.Clientes_Historia_Clinica_Odontologia_Periodontograma.Add(this);
                }
                // The key is copied after the link is set, so the IdDiente setter sees a matching
                // tooth and keeps the link. Setting the link to null leaves IdDiente at its last
                // value.
                IdDiente = Clientes_Historia_Clinica_Odontologia_Dientes.IdDiente;
            }
        }

        private void FixupClientes_Historia_Clinica(Clientes_Historia_Clinica previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Historia_Clinica_Odontologia_Periodontograma.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Odontologia_Periodontograma.Remove(this);
            }
            if (Clientes_Historia_Clinica != null)
            {
                if (!Clientes_Historia_Clinica.Clientes_Historia_Clinica_Odontologia_Periodontograma.Contains(this))
                {
                    Clientes_Historia_Clinica.Clientes_Historia_Clinica_Odontologia_Periodontograma.Add(this);
                }
                // As for the tooth, the history's key becomes IdHistoriaClinica, and a null link
                // leaves the key unchanged.
                IdHistoriaClinica = Clientes_Historia_Clinica.IdHistoriaClinica;
            }
        }

        #endregion
    }
}
