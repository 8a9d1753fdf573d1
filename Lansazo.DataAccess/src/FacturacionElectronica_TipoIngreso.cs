/*
 * Represents one income-type record that keeps its own change state and keeps both sides of its
 * relationships in step. Every scalar or navigation setter that sees a new value calls
 * OnPropertyChanged. That call marks the tracker Modified unless the record is Added or Deleted,
 * and raises PropertyChanged. Setting the operation reference or its key moves this record between
 * operations' FacturacionElectronica_TipoIngreso collections and aligns IdOperacion, while
 * additions and removals in Encabezados set or clear each item's back-reference. The
 * IsDeserializing flag suspends this fixup between the serializer's OnDeserializing and
 * OnDeserialized callbacks.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class FacturacionElectronica_TipoIngreso : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdTipoIngreso
        {
            get { return _IdTipoIngreso; }
            set
            {
                // Comparing first means that assigning the current value raises no notification
                // and leaves the tracker state as it is.
                if (_IdTipoIngreso != value)
                {
                    _IdTipoIngreso = value;
                    OnPropertyChanged("IdTipoIngreso");
                }
            }
        }
        private int _IdTipoIngreso;

        [DataMember]
        public int CodTipoIngreso
        {
            get { return _CodTipoIngreso; }
            set
            {
                if (_CodTipoIngreso != value)
                {
                    _CodTipoIngreso = value;
                    OnPropertyChanged("CodTipoIngreso");
                }
            }
        }
        private int _CodTipoIngreso;

        [DataMember]
        public string NomTipoIngreso
        {
            get { return _NomTipoIngreso; }
            set
            {
                if (_NomTipoIngreso != value)
                {
                    _NomTipoIngreso = value;
                    OnPropertyChanged("NomTipoIngreso");
                }
            }
        }
        private string _NomTipoIngreso;

        [DataMember]
        public bool EsActivo
        {
            get { return _EsActivo; }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _EsActivo;

        [DataMember]
        public global::System.Nullable<int> IdOperacion
        {
            get { return _IdOperacion; }
            set
            {
                if (_IdOperacion != value)
                {
                    // A key that disagrees with the attached operation drops that reference. For
                    // example, with an operation whose IdOperacion is 3 attached, setting 5 clears
                    // the navigation, whose fixup sets IdOperacion to null, and then this setter
                    // stores 5. During deserialization the check is skipped so the serialized key
                    // and reference are both kept.
                    if (!IsDeserializing)
                    {
                        if (FacturacionElectronica_TipoOperacion != null && FacturacionElectronica_TipoOperacion.IdOperacion != value)
                        {
                            FacturacionElectronica_TipoOperacion = null;
                        }
                    }
                    _IdOperacion = value;
                    OnPropertyChanged("IdOperacion");
                }
            }
        }
        private global::System.Nullable<int> _IdOperacion;

        #endregion Primitive Properties

        #region Navigation Properties

        [DataMember]
        public FacturacionElectronica_TipoOperacion FacturacionElectronica_TipoOperacion
        {
            get { return _FacturacionElectronica_TipoOperacion; }
            set
            {
                // Comparison is by reference, so assigning a different instance with the same key
                // still runs fixup.
                if (!ReferenceEquals(_FacturacionElectronica_TipoOperacion, value))
                {
                    // The previous value is captured before the field changes so fixup can take
                    // this record out of that operation's collection.
                    var previousValue = _FacturacionElectronica_TipoOperacion;
                    _FacturacionElectronica_TipoOperacion = value;
                    FixupFacturacionElectronica_TipoOperacion(previousValue);
                    OnPropertyChanged("FacturacionElectronica_TipoOperacion");
                }
            }
        }
        private FacturacionElectronica_TipoOperacion _FacturacionElectronica_TipoOperacion;

        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                // Created on first read and hooked to FixupEncabezados, so items added later get
                // their back-reference set.
                if (_Encabezados == null)
                {
                    _Encabezados = new TrackableCollection<Encabezados>();
                    _Encabezados.CollectionChanged += FixupEncabezados;
                }
                return _Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    var previousValue = _Encabezados;
                    // The handler moves with the collection, so the old collection stops updating
                    // this record. In the new one, only items added or removed after this
                    // assignment are fixed up; items it already holds are not touched.
                    if (previousValue != null)
                    {
                        _Encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _Encabezados = value;
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _Encabezados;

        #endregion Navigation Properties

        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept because they already say what must happen to the row; any
            // other state becomes Modified.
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
        /// Implemented explicitly, so subscribers must reach the event through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A null assigned through the setter is replaced by a fresh tracker on the next
                // read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        ObjectChangeTracker _changeTracker;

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
            // Tracking is switched on only once the serializer has finished restoring the object.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupFacturacionElectronica_TipoOperacion(FacturacionElectronica_TipoOperacion previousValue, bool skipKeys = false)
        {
            // While deserializing, the relationship is left exactly as the serialized data
            // describes it.
            if (IsDeserializing)
            {
                return;
            }

            // Leaves the previous operation's collection untouched when this record is not in it.
            if (previousValue != null && previousValue.FacturacionElectronica_TipoIngreso.Contains(this))
            {
                previousValue.FacturacionElectronica_TipoIngreso.Remove(this);
            }

            if (FacturacionElectronica_TipoOperacion != null)
            {
                FacturacionElectronica_TipoOperacion.FacturacionElectronica_TipoIngreso.Add(this);

                // Copying the key keeps IdOperacion equal to the attached operation's key. The
                // IdOperacion setter then sees matching values and does not clear the reference
                // again.
                IdOperacion = FacturacionElectronica_TipoOperacion.IdOperacion;
            }
            else if (skipKeys == false)
            {
                IdOperacion = null;
            }
        }

        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // New items are pointed at this record. Removed items are cleared only if they still
            // point here, so an item already moved to another income type keeps its new owner.
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.FacturacionElectronica_TipoIngreso = this;
                }
            }

            if (e.OldItems != null && e.OldItems.Count > 0)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturacionElectronica_TipoIngreso, this))
                    {
                        item.FacturacionElectronica_TipoIngreso = null;
                    }
                }
            }
        }

        #endregion ChangeTracking

    }
}
