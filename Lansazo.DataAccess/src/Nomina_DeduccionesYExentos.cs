/*
 * Holds the scalar columns IdDeduc, DescripDeduc, MaxUvt, MinUvt, EsSistema and IdTipo with no
 * navigation properties, so there is no fixup logic. Each setter stores a changed value and calls
 * OnPropertyChanged, which marks the ChangeTracker Modified unless the row is Added or Deleted and
 * then raises PropertyChanged. The serialization callbacks set and clear IsDeserializing and
 * enable change tracking once the object has been read.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_DeduccionesYExentos with its links. IsReference keeps one instance per
    /// row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_DeduccionesYExentos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdDeduc
        {
            get { return _idDeduc; }
            set
            {
                // Assigning the value already held is ignored, so it neither marks the row
                // modified nor raises PropertyChanged.
                if (_idDeduc != value)
                {
                    _idDeduc = value;
                    OnPropertyChanged("IdDeduc");
                }
            }
        }
        private int _idDeduc;

        [DataMember]
        public string DescripDeduc
        {
            get { return _descripDeduc; }
            set
            {
                if (_descripDeduc != value)
                {
                    _descripDeduc = value;
                    OnPropertyChanged("DescripDeduc");
                }
            }
        }
        private string _descripDeduc;

        [DataMember]
        public Nullable<int> MaxUvt
        {
            get { return _maxUvt; }
            set
            {
                // Lifted nullable comparison: null against 10 counts as a change, null against
                // null does not, so setting MaxUvt to null twice reports only once.
                if (_maxUvt != value)
                {
                    _maxUvt = value;
                    OnPropertyChanged("MaxUvt");
                }
            }
        }
        private Nullable<int> _maxUvt;

        [DataMember]
        public Nullable<int> MinUvt
        {
            get { return _minUvt; }
            set
            {
                // Same comparison as MaxUvt; MinUvt is not checked against MaxUvt, so any pair of
                // values, or nulls, is accepted.
                if (_minUvt != value)
                {
                    _minUvt = value;
                    OnPropertyChanged("MinUvt");
                }
            }
        }
        private Nullable<int> _minUvt;

        [DataMember]
        public bool EsSistema
        {
            get { return _esSistema; }
            set
            {
                if (_esSistema != value)
                {
                    _esSistema = value;
                    OnPropertyChanged("EsSistema");
                }
            }
        }
        private bool _esSistema;

        [DataMember]
        public int IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int _idTipo;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Only Added and Deleted are kept; every other state becomes Modified on any change.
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
                // Lazy creation keeps ChangeTracker non-null for OnPropertyChanged and for
                // callers.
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
            // Enables change tracking once the object is read, creating the tracker first if the
            // stream held none.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
