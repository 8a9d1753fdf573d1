/*
 * Holds one Clientes_ArpTarifas row with change tracking and keeps its Clientes_Empleados
 * collection linked from both sides. Each value setter skips equal values and otherwise stores the
 * value and calls OnPropertyChanged, which marks the tracker Modified unless the row is Added or
 * Deleted, then raises PropertyChanged. The collection is created on first read, and its
 * CollectionChanged event runs FixupClientes_Empleados, which points added items at this row and
 * detaches removed ones. The serializer's OnDeserializing and OnDeserialized callbacks bracket a
 * span in which that fixup does nothing, and change tracking is switched on when it ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Clientes_ArpTarifas with its links. IsReference keeps one instance per row when
    /// it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Clientes_ArpTarifas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key of the row: a Clientes_Empleados linked here copies it into its IdArpTarifa, and
        /// drops the link when its IdArpTarifa is later set to a different value.
        /// </summary>
        [DataMember]
        public int IdTarifa
        {
            get { return _idTarifa; }
            set
            {
                // Equal values return early, so writing the same number again neither marks the
                // row Modified nor raises PropertyChanged.
                if (_idTarifa != value)
                {
                    _idTarifa = value;
                    OnPropertyChanged("IdTarifa");
                }
            }
        }
        private int _idTarifa;

        [DataMember]
        public string NomTarifa
        {
            get { return _nomTarifa; }
            set
            {
                // String != compares contents, so an equal string from elsewhere is a no-op, while
                // null and an empty string count as different.
                if (_nomTarifa != value)
                {
                    _nomTarifa = value;
                    OnPropertyChanged("NomTarifa");
                }
            }
        }
        private string _nomTarifa;

        [DataMember]
        public decimal ValorTarifa
        {
            get { return _valorTarifa; }
            set
            {
                // Decimal != ignores scale, so replacing 1.0m with 1.00m counts as no change.
                if (_valorTarifa != value)
                {
                    _valorTarifa = value;
                    OnPropertyChanged("ValorTarifa");
                }
            }
        }
        private decimal _valorTarifa;

        [DataMember]
        public int CodTarifa
        {
            get { return _codTarifa; }
            set
            {
                if (_codTarifa != value)
                {
                    _codTarifa = value;
                    OnPropertyChanged("CodTarifa");
                }
            }
        }
        private int _codTarifa;

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados
        {
            get
            {
                // Created on first read so the getter never returns null; the fixup handler is
                // attached here because the setter has not run for this collection.
                if (_clientes_Empleados == null)
                {
                    _clientes_Empleados = new TrackableCollection<Clientes_Empleados>();
                    _clientes_Empleados.CollectionChanged += FixupClientes_Empleados;
                }
                return _clientes_Empleados;
            }
            set
            {
                // Swapping collections moves the fixup handler from the old one to the new one;
                // items already inside the assigned collection are not re-pointed, only later adds
                // and removes are. After assigning null the field stays null until the next read
                // creates an empty collection.
                if (!ReferenceEquals(_clientes_Empleados, value))
                {
                    if (_clientes_Empleados != null)
                    {
                        _clientes_Empleados.CollectionChanged -= FixupClientes_Empleados;
                    }
                    _clientes_Empleados = value;
                    if (_clientes_Empleados != null)
                    {
                        _clientes_Empleados.CollectionChanged += FixupClientes_Empleados;
                    }
                    OnPropertyChanged("Clientes_Empleados");
                }
            }
        }
        private TrackableCollection<Clientes_Empleados> _clientes_Empleados;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept so a new or removed row is not turned into Modified; any
        /// other state becomes Modified. The state is set before the event, so listeners already
        /// see the updated tracker.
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
        /// Implemented explicitly, so handlers can attach only through an INotifyPropertyChanged
        /// reference.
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
            // Created lazily; assigning null makes the next read build a fresh tracker.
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
        /// Tracking is switched on only after the whole row has been read, and the flag is cleared
        /// first so later collection edits run the fixup again.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupClientes_Empleados(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer fills the graph both sides of each link arrive as data, so
            // re-pointing items here would do duplicate work.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Setting the item's link runs its FixupClientes_ArpTarifas, which removes it from
                // its previous row, finds it already in this collection and skips a second add,
                // then copies IdTarifa into its IdArpTarifa.
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    item.Clientes_ArpTarifas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    // Only items still pointing here are cleared. Moving an employee from row A to
                    // row B assigns B first, then B's fixup removes it from A; this check sees B
                    // and keeps that link.
                    if (ReferenceEquals(item.Clientes_ArpTarifas, this))
                    {
                        item.Clientes_ArpTarifas = null;
                    }
                }
            }
        }

        #endregion
    }
}
