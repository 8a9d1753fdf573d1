/*
 * An entity with five scalar fields and four child collections, serialized as a data contract that
 * preserves shared references. It tracks its own edit state in an ObjectChangeTracker. Every
 * property setter funnels into OnPropertyChanged, which moves the tracker to Modified unless the
 * entity is Added or Deleted, then raises PropertyChanged. Each child collection is created on
 * first read and subscribed to a fixup handler, which points every added child's Contabilizaciones
 * back at this instance and clears it on removal. An IsDeserializing flag, set and cleared by the
 * serialization callbacks, switches those handlers off while the serializer rebuilds the object.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Specialized;

namespace Lansazo.DataAccess
{    
    [DataContract(IsReference = true)]
    public partial class Contabilizaciones: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Setting the same value is a no-op; only a different value is stored, marks the entity
        /// Modified and raises PropertyChanged, and the same pattern holds for the other scalar
        /// properties.
        /// </summary>
        [DataMember]
        public int IdContab
        {
            get { return _idContab; }
            set
            {
                if (_idContab != value)
                {
                    _idContab = value;
                    OnPropertyChanged("IdContab");
                }
            }
        }
        private int _idContab;
    
        [DataMember]
        public string CodContab
        {
            get { return _codContab; }
            set
            {
                // For strings != compares contents, so assigning an equal string held in another
                // instance changes nothing, while null versus empty counts as a change and marks
                // the entity Modified.
                if (_codContab != value)
                {
                    _codContab = value;
                    OnPropertyChanged("CodContab");
                }
            }
        }
        private string _codContab;
    
        [DataMember]
        public string NomContab
        {
            get { return _nomContab; }
            set
            {
                if (_nomContab != value)
                {
                    _nomContab = value;
                    OnPropertyChanged("NomContab");
                }
            }
        }
        private string _nomContab;
    
        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                // Writing false over false, for example, leaves an Unchanged entity Unchanged;
                // only a flip from one value to the other triggers tracking.
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;
    
        [DataMember]
        public bool EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _esEspecial;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Navigation collection of child rows; the getter never returns null because it creates an
        /// empty collection on demand.
        /// </summary>
        [DataMember]
        public TrackableCollection<Contabilizaciones_Det> Contabilizaciones_Det
        {
            get
            {
                if (_contabilizaciones_Det == null)
                {
                    // The handler is attached at creation, so any later Add or Remove on this
                    // collection runs FixupContabilizaciones_Det and keeps each child's
                    // back-reference in step.
                    _contabilizaciones_Det = new TrackableCollection<Contabilizaciones_Det>();
                    _contabilizaciones_Det.CollectionChanged += FixupContabilizaciones_Det;
                }
                return _contabilizaciones_Det;
            }
            set
            {
                // Only a different instance counts as a change; assigning the current collection
                // again skips everything, even though the setter would otherwise mark the entity
                // Modified.
                if (!ReferenceEquals(_contabilizaciones_Det, value))
                {
                    var oldValue = _contabilizaciones_Det;
                    if (oldValue != null)
                    {
                        // Detaching the handler from the replaced collection stops later edits to
                        // it from rewriting back-references that point at this entity.
                        oldValue.CollectionChanged -= FixupContabilizaciones_Det;
                    }
                    _contabilizaciones_Det = value;
                    if (_contabilizaciones_Det != null)
                    {
                        // Children already inside the assigned collection get no back-reference
                        // from this step, because the handler only reacts to changes made after it
                        // is attached.
                        _contabilizaciones_Det.CollectionChanged += FixupContabilizaciones_Det;
                    }
                    OnPropertyChanged("Contabilizaciones_Det");
                }
            }
        }
        private TrackableCollection<Contabilizaciones_Det> _contabilizaciones_Det;
    
        [DataMember]
        public TrackableCollection<Encabezados_PagoDet_FormasPago> Encabezados_PagoDet_FormasPago
        {
            get
            {
                if (_encabezados_PagoDet_FormasPago == null)
                {
                    // Same lazy creation and handler wiring as the other collections, here with
                    // FixupEncabezados_PagoDet_FormasPago.
                    _encabezados_PagoDet_FormasPago = new TrackableCollection<Encabezados_PagoDet_FormasPago>();
                    _encabezados_PagoDet_FormasPago.CollectionChanged += FixupEncabezados_PagoDet_FormasPago;
                }
                return _encabezados_PagoDet_FormasPago;
            }
            set
            {
                if (!ReferenceEquals(_encabezados_PagoDet_FormasPago, value))
                {
                    var oldValue = _encabezados_PagoDet_FormasPago;
                    if (oldValue != null)
                    {
                        oldValue.CollectionChanged -= FixupEncabezados_PagoDet_FormasPago;
                    }
                    _encabezados_PagoDet_FormasPago = value;
                    if (_encabezados_PagoDet_FormasPago != null)
                    {
                        _encabezados_PagoDet_FormasPago.CollectionChanged += FixupEncabezados_PagoDet_FormasPago;
                    }
                    OnPropertyChanged("Encabezados_PagoDet_FormasPago");
                }
            }
        }
        private TrackableCollection<Encabezados_PagoDet_FormasPago> _encabezados_PagoDet_FormasPago;
    
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                if (_inventarios == null)
                {
                    // Lazily created and hooked to FixupInventarios so that additions and removals
                    // keep the child's back-reference aligned.
                    _inventarios = new TrackableCollection<Inventarios>();
                    _inventarios.CollectionChanged += FixupInventarios;
                }
                return _inventarios;
            }
            set
            {
                if (!ReferenceEquals(_inventarios, value))
                {
                    var oldValue = _inventarios;
                    if (oldValue != null)
                    {
                        oldValue.CollectionChanged -= FixupInventarios;
                    }
                    _inventarios = value;
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private TrackableCollection<Inventarios> _inventarios;
    
        [DataMember]
        public TrackableCollection<DocElectronicos_Equivalencias> DocElectronicos_Equivalencias
        {
            get
            {
                if (_docElectronicos_Equivalencias == null)
                {
                    // Lazily created and hooked to FixupDocElectronicos_Equivalencias so the
                    // collection is usable immediately after construction.
                    _docElectronicos_Equivalencias = new TrackableCollection<DocElectronicos_Equivalencias>();
                    _docElectronicos_Equivalencias.CollectionChanged += FixupDocElectronicos_Equivalencias;
                }
                return _docElectronicos_Equivalencias;
            }
            set
            {
                if (!ReferenceEquals(_docElectronicos_Equivalencias, value))
                {
                    var oldValue = _docElectronicos_Equivalencias;
                    if (oldValue != null)
                    {
                        oldValue.CollectionChanged -= FixupDocElectronicos_Equivalencias;
                    }
                    _docElectronicos_Equivalencias = value;
                    if (_docElectronicos_Equivalencias != null)
                    {
                        _docElectronicos_Equivalencias.CollectionChanged += FixupDocElectronicos_Equivalencias;
                    }
                    OnPropertyChanged("DocElectronicos_Equivalencias");
                }
            }
        }
        private TrackableCollection<DocElectronicos_Equivalencias> _docElectronicos_Equivalencias;

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// Added and Deleted are kept so a new or removed entity that is then edited still keeps
        /// its pending insert or delete; Unchanged or Modified becomes Modified. The state is
        /// updated before listeners are notified, so a handler already sees the new state.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            if (_propertyChanged != null)
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Explicit interface implementation: callers subscribe through an INotifyPropertyChanged
        /// reference, and the handlers are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created on first read, so it is never null to callers; assigning null only means a fresh
        /// tracker is built on the next read.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                    _changeTracker = new ObjectChangeTracker();
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the fixup handlers
        /// check it to stay out of the way while members are being filled in.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before any member is read from the stream, so collection changes made while the
        /// serializer fills the object skip the fixup handlers and leave back-references as they
        /// came from the serialized graph.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Clears the flag so later collection edits run the fixups again, then enables tracking on
        /// the tracker that was deserialized or, if none came in, a newly created one.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Keeps the child side of the relation consistent with the collection: each new item
        /// points to this entity and each removed item loses that pointer.
        /// </summary>
        private void FixupContabilizaciones_Det(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // An event that carries no item lists in either property leaves every child untouched.
            if (e.NewItems != null)
            {
                foreach (Contabilizaciones_Det item in e.NewItems)
                {
                    item.Contabilizaciones = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contabilizaciones_Det item in e.OldItems)
                {
                    // The check keeps a moved child's new parent: if an item is added to B's
                    // collection first, its Contabilizaciones becomes B, so removing it from A's
                    // collection afterwards sees B, not A, and leaves it alone.
                    if (ReferenceEquals(item.Contabilizaciones, this))
                    {
                        item.Contabilizaciones = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup rules as FixupContabilizaciones_Det, applied to
        /// Encabezados_PagoDet_FormasPago children.
        /// </summary>
        private void FixupEncabezados_PagoDet_FormasPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_PagoDet_FormasPago item in e.NewItems)
                {
                    item.Contabilizaciones = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_PagoDet_FormasPago item in e.OldItems)
                {
                    // Cleared only when the child still points at this instance, so a child
                    // already given to another parent keeps it.
                    if (ReferenceEquals(item.Contabilizaciones, this))
                    {
                        item.Contabilizaciones = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup rules, applied to Inventarios children: link on add, conditional unlink on
        /// remove.
        /// </summary>
        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    item.Contabilizaciones = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contabilizaciones, this))
                    {
                        item.Contabilizaciones = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup rules, applied to DocElectronicos_Equivalencias children; skipped entirely
        /// while deserializing.
        /// </summary>
        private void FixupDocElectronicos_Equivalencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (DocElectronicos_Equivalencias item in e.NewItems)
                {
                    item.Contabilizaciones = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (DocElectronicos_Equivalencias item in e.OldItems)
                {
                    // Reference comparison, not equality, decides whether this entity still owns
                    // the removed child.
                    if (ReferenceEquals(item.Contabilizaciones, this))
                    {
                        item.Contabilizaciones = null;
                    }
                }
            }
        }

        #endregion
    }
}
