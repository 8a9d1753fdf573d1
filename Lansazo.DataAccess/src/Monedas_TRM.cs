/*
 * Holds one exchange-rate row, Monedas_TRM, that points to its parent Monedas and tracks its own
 * changes. Setting Monedas runs FixupMonedas, which removes this row from the old parent's
 * Monedas_TRM, adds it to the new parent's, and copies the parent's IdMoneda. Setting IdMoneda to
 * a key that differs from the linked parent's drops the link first. CFecha, TRM and Estado are
 * alternate names over Fecha, ValorTRM and the tracker state.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Monedas_TRM with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Monedas_TRM : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdMoneda
        {
            get { return _idMoneda; }
            set
            {
                if (_idMoneda != value)
                {
                    // During deserialization, the link is left as the serializer builds it, even
                    // if the key does not match yet.
                    if (!IsDeserializing)
                    {
                        // Example: the row is linked to a Monedas with IdMoneda 3, and IdMoneda is
                        // set to 5. Monedas becomes null, which removes this row from that
                        // parent's Monedas_TRM. The field then takes 5. Setting 3 again keeps the
                        // link.
                        if (Monedas != null && Monedas.IdMoneda != value)
                        {
                            Monedas = null;
                        }
                    }
                    _idMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        private int _idMoneda;

        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;

        [DataMember]
        public decimal ValorTRM
        {
            get { return _valorTRM; }
            set
            {
                if (_valorTRM != value)
                {
                    _valorTRM = value;
                    OnPropertyChanged("ValorTRM");
                }
            }
        }
        private decimal _valorTRM;

        #endregion
        #region Other names

        /// <summary>
        /// Common.PrefijosSaveChanges.MonedaTRM.cs reads Fecha under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public System.DateTime CFecha
        {
            // Goes through Fecha, so CFecha writes are compared and tracked in the same way.
            get { return Fecha; }
            set { Fecha = value; }
        }

        /// <summary>
        /// Common.PrefijosSaveChanges.MonedaTRM.cs reads and sets the state of the change tracker under this name.
        /// </summary>
        [NotMapped]
        public EntityStateLocal Estado
        {
            // The setter writes the tracker state directly, without OnPropertyChanged. Setting
            // Unchanged therefore holds until the next real property change marks the row Modified
            // again.
            get { return ChangeTracker.State; }
            set { ChangeTracker.State = value; }
        }

        /// <summary>
        /// Common.PrefijosSaveChanges.MonedaTRM.cs reads ValorTRM under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public decimal TRM
        {
            // Goes through ValorTRM, so the decimal equality check and the Modified marking apply.
            get { return ValorTRM; }
            set { ValorTRM = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public Monedas Monedas
        {
            get { return _monedas; }
            set
            {
                if (!ReferenceEquals(_monedas, value))
                {
                    // The previous parent is kept so FixupMonedas can take this row out of that
                    // parent's collection. Assigning the same instance does nothing, which ends
                    // the round trip through the parent's fixup.
                    Monedas previousValue = _monedas;
                    _monedas = value;
                    FixupMonedas(previousValue);
                    OnPropertyChanged("Monedas");
                }
            }
        }
        private Monedas _monedas;

        #endregion
        #region ChangeTracking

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
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Skipped while deserializing, so a link read from the stream is not added to the parent's
        /// collection a second time.
        /// </summary>
        private void FixupMonedas(Monedas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removing from the old parent raises its fixup, which leaves this row alone because
            // Monedas already points at the new value.
            if (previousValue != null && previousValue.Monedas_TRM.Contains(this))
            {
                previousValue.Monedas_TRM.Remove(this);
            }
            if (Monedas != null)
            {
                // The Contains check stops a second insert when this setter was itself called from
                // the parent's add fixup.
                if (!Monedas.Monedas_TRM.Contains(this))
                {
                    Monedas.Monedas_TRM.Add(this);
                }
                // Keeps the foreign key equal to the parent's key. The IdMoneda setter then finds
                // the keys match and keeps the link.
                IdMoneda = Monedas.IdMoneda;
            }
        }

        #endregion
    }
}
