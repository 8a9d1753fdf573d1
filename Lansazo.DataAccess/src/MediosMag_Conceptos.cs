/*
 * An entity that carries scalar values, a reference to one MediosMag_Formatos and two child
 * collections, serialized with data contracts. Any setter that really changes a value marks the
 * change tracker Modified and raises PropertyChanged. Setting the format reference, or adding or
 * removing collection items, runs fixup methods that keep both ends of each link in step: the
 * format's collection and IdFormato follow the reference, and child items point back at this
 * object. All fixup and the IdFormato mismatch check are skipped while IsDeserializing is true.
 * The serialization callbacks set that flag before data is read and clear it afterwards, then
 * enable change tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the serializer write each instance once and refer to it afterwards,
    /// which the two-way links between this object, its format and its child items need so that
    /// their cycles can be serialized.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MediosMag_Conceptos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdConcepto
        {
            get { return _idConcepto; }
            set
            {
                // Setters compare before assigning, so writing the current value again raises no
                // event and leaves the tracker state as it is.
                if (_idConcepto != value)
                {
                    _idConcepto = value;
                    OnPropertyChanged("IdConcepto");
                }
            }
        }
        private int _idConcepto;
    
        [DataMember]
        public string CodConcepto
        {
            get { return _codConcepto; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // changes nothing.
                if (_codConcepto != value)
                {
                    _codConcepto = value;
                    OnPropertyChanged("CodConcepto");
                }
            }
        }
        private string _codConcepto;
    
        [DataMember]
        public string NomConcepto
        {
            get { return _nomConcepto; }
            set
            {
                if (_nomConcepto != value)
                {
                    _nomConcepto = value;
                    OnPropertyChanged("NomConcepto");
                }
            }
        }
        private string _nomConcepto;
    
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
    
        [DataMember]
        public int IdFormato
        {
            get { return _idFormato; }
            set
            {
                if (_idFormato != value)
                {
                    // Outside deserialization, an id that no longer matches the attached format
                    // drops the reference. For example, with a format whose IdFormato is 3
                    // attached, setting 5 sets MediosMag_Formatos to null, whose fixup removes
                    // this object from that format's collection, and then 5 is stored.
                    if (!IsDeserializing)
                    {
                        if (MediosMag_Formatos != null && MediosMag_Formatos.IdFormato != value)
                        {
                            MediosMag_Formatos = null;
                        }
                    }
                    _idFormato = value;
                    OnPropertyChanged("IdFormato");
                }
            }
        }
        private int _idFormato;
    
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
        public decimal ValorBase
        {
            get { return _valorBase; }
            set
            {
                if (_valorBase != value)
                {
                    _valorBase = value;
                    OnPropertyChanged("ValorBase");
                }
            }
        }
        private decimal _valorBase;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public MediosMag_Formatos MediosMag_Formatos
        {
            get { return _mediosMag_Formatos; }
            set
            {
                // Reference comparison, not Equals, so only a different instance triggers fixup.
                if (!ReferenceEquals(_mediosMag_Formatos, value))
                {
                    var previousValue = _mediosMag_Formatos;
                    _mediosMag_Formatos = value;
                    // Fixup runs after the field is assigned because it reads the new format
                    // through the property, and it gets the old one so it can detach from it.
                    FixupMediosMag_Formatos(previousValue);
                    OnPropertyChanged("MediosMag_Formatos");
                }
            }
        }
        private MediosMag_Formatos _mediosMag_Formatos;
    
        [DataMember]
        public TrackableCollection<MediosMag_ConceptosAgrupacion> MediosMag_ConceptosAgrupacion
        {
            get
            {
                // Created on first read, so the getter never returns null. The handler is attached
                // at creation so that items added through the getter are fixed up.
                if (_mediosMag_ConceptosAgrupacion == null)
                {
                    _mediosMag_ConceptosAgrupacion = new TrackableCollection<MediosMag_ConceptosAgrupacion>();
                    _mediosMag_ConceptosAgrupacion.CollectionChanged += FixupMediosMag_ConceptosAgrupacion;
                }
                return _mediosMag_ConceptosAgrupacion;
            }
            set
            {
                // Swapping collections moves the handler from the old collection to the new one,
                // so later edits to the discarded collection no longer touch this object. Items
                // already in the new collection get no fixup, because only later changes raise
                // CollectionChanged.
                if (!ReferenceEquals(_mediosMag_ConceptosAgrupacion, value))
                {
                    var oldValue = _mediosMag_ConceptosAgrupacion;
                    if (oldValue != null)
                    {
                        oldValue.CollectionChanged -= FixupMediosMag_ConceptosAgrupacion;
                    }
                    _mediosMag_ConceptosAgrupacion = value;
                    if (_mediosMag_ConceptosAgrupacion != null)
                    {
                        _mediosMag_ConceptosAgrupacion.CollectionChanged += FixupMediosMag_ConceptosAgrupacion;
                    }
                    OnPropertyChanged("MediosMag_ConceptosAgrupacion");
                }
            }
        }
        private TrackableCollection<MediosMag_ConceptosAgrupacion> _mediosMag_ConceptosAgrupacion;
    
        [DataMember]
        public TrackableCollection<MediosMag_CuentasFormato> MediosMag_CuentasFormato
        {
            get
            {
                if (_mediosMag_CuentasFormato == null)
                {
                    _mediosMag_CuentasFormato = new TrackableCollection<MediosMag_CuentasFormato>();
                    _mediosMag_CuentasFormato.CollectionChanged += FixupMediosMag_CuentasFormato;
                }
                return _mediosMag_CuentasFormato;
            }
            set
            {
                // Same handler swap as the other collection. After assigning null, the next read
                // creates a fresh empty collection.
                if (!ReferenceEquals(_mediosMag_CuentasFormato, value))
                {
                    var oldValue = _mediosMag_CuentasFormato;
                    if (oldValue != null)
                    {
                        oldValue.CollectionChanged -= FixupMediosMag_CuentasFormato;
                    }
                    _mediosMag_CuentasFormato = value;
                    if (_mediosMag_CuentasFormato != null)
                    {
                        _mediosMag_CuentasFormato.CollectionChanged += FixupMediosMag_CuentasFormato;
                    }
                    OnPropertyChanged("MediosMag_CuentasFormato");
                }
            }
        }
        private TrackableCollection<MediosMag_CuentasFormato> _mediosMag_CuentasFormato;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are kept, and any other state becomes Modified. For example,
        /// Unchanged becomes Modified, while Added stays Added. The event is raised only after the
        /// state is updated.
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
        /// Explicit implementation, so subscribers must go through INotifyPropertyChanged. The
        /// private backing event is not a DataMember, so its handlers are not serialized.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
        #region Association Fixup
    
        private void FixupMediosMag_Formatos(MediosMag_Formatos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means a previous format that no longer lists this object is left
            // alone.
            if (previousValue != null && previousValue.MediosMag_Conceptos.Contains(this))
            {
                previousValue.MediosMag_Conceptos.Remove(this);
            }
    
            if (MediosMag_Formatos != null)
            {
                // After this object is added to the new format's collection, its id is copied. The
                // IdFormato setter then sees matching ids and keeps the reference.
                MediosMag_Formatos.MediosMag_Conceptos.Add(this);
                IdFormato = MediosMag_Formatos.IdFormato;
            }
        }
    
        private void FixupMediosMag_ConceptosAgrupacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Each added item gets this object as its parent. A replace in the collection supplies
            // both NewItems and OldItems, so the incoming item is linked and the outgoing one is
            // unlinked.
            if (e.NewItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.NewItems)
                {
                    item.MediosMag_Conceptos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so an item
                    // already moved to another concepto keeps that link.
                    if (ReferenceEquals(item.MediosMag_Conceptos, this))
                    {
                        item.MediosMag_Conceptos = null;
                    }
                }
            }
        }
    
        private void FixupMediosMag_CuentasFormato(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Mirrors the grouping handler for account items: added items point here, and removed
            // items that still point here are cleared.
            if (e.NewItems != null)
            {
                foreach (MediosMag_CuentasFormato item in e.NewItems)
                {
                    item.MediosMag_Conceptos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MediosMag_CuentasFormato item in e.OldItems)
                {
                    if (ReferenceEquals(item.MediosMag_Conceptos, this))
                    {
                        item.MediosMag_Conceptos = null;
                    }
                }
            }
        }

        #endregion

        #region ObjectState Management

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so OnPropertyChanged always has a tracker. The setter accepts
            // null, and the next read then creates a new tracker.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value;}
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are read, so property setters called by the serializer do not run
            // fixup or clear the format reference on a partly loaded graph.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only once the whole object has been read in.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
