/*
 * Self-tracking entity for a Nomina_NE_Periodos row that records its own edits in an
 * ObjectChangeTracker and raises PropertyChanged. Each primitive setter ignores assignments of an
 * equal value and otherwise calls OnPropertyChanged, which marks the entity Modified unless it is
 * Added or Deleted. The Nomina_NE_Encabezados collection is watched through CollectionChanged so
 * that adding or removing a header sets or clears that header's Nomina_NE_Periodos back-reference.
 * During data-contract deserialization that fixup is suppressed, and change tracking is switched
 * on once deserialization finishes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true keeps object identity across serialization, so the cycle between a period
    /// and its headers serializes as references, not endless nesting.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_NE_Periodos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdPeriodo
        {
            get { return _idPeriodo; }
            set
            {
                // The equality check keeps a same-value assignment from flipping the state to
                // Modified or raising an event.
                if (_idPeriodo != value)
                {
                    _idPeriodo = value;
                    OnPropertyChanged("IdPeriodo");
                }
            }
        }
        private int _idPeriodo;
    
        [DataMember]
        public string NomPeriodo
        {
            get { return _nomPeriodo; }
            set
            {
                // String != compares contents, so assigning an equal string is a no-op.
                if (_nomPeriodo != value)
                {
                    _nomPeriodo = value;
                    OnPropertyChanged("NomPeriodo");
                }
            }
        }
        private string _nomPeriodo;
    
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

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Nomina_NE_Encabezados> Nomina_NE_Encabezados
        {
            get 
            {
                // The collection is created on first read and hooked to the fixup handler, so
                // callers never get null from the getter.
                if (_nomina_NE_Encabezados == null)
                {
                    _nomina_NE_Encabezados = new TrackableCollection<Nomina_NE_Encabezados>();
                    _nomina_NE_Encabezados.CollectionChanged += FixupNomina_NE_Encabezados;
                }
                return _nomina_NE_Encabezados; 
            }
            set
            {
                if (!ReferenceEquals(_nomina_NE_Encabezados, value))
                {
                    var previousValue = _nomina_NE_Encabezados;
                    if (previousValue != null)
                    {
                        // Unhooking the old collection stops its later edits from rewriting
                        // back-references to this period.
                        previousValue.CollectionChanged -= FixupNomina_NE_Encabezados;
                    }
                    _nomina_NE_Encabezados = value;
                    if (_nomina_NE_Encabezados != null)
                    {
                        _nomina_NE_Encabezados.CollectionChanged += FixupNomina_NE_Encabezados;
                    }
                    OnPropertyChanged("Nomina_NE_Encabezados");
                }
            }
        }
        private TrackableCollection<Nomina_NE_Encabezados> _nomina_NE_Encabezados;

        #endregion
        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // An Added or Deleted entity keeps that state; only Unchanged or Modified ones become
            // Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so ChangeTracker is never null when read.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        { 
            // While this flag is set, FixupNomina_NE_Encabezados returns early.
            IsDeserializing = true; 
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        { 
            IsDeserializing = false; 
            // Tracking is enabled only after all members are deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;     
        }
    
        private void FixupNomina_NE_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Nomina_NE_Encabezados item in e.NewItems)
                {
                    // Adding a header to this collection points its Nomina_NE_Periodos at this
                    // period.
                    item.Nomina_NE_Periodos = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Nomina_NE_Encabezados item in e.OldItems)
                {
                    // A removed header is cleared only if it still points here; if it was already
                    // reassigned to another period, that link is left alone.
                    if (ReferenceEquals(item.Nomina_NE_Periodos, this))
                    {
                        item.Nomina_NE_Periodos = null;
                    }
                }
            }
        }

        #endregion
    }
}
