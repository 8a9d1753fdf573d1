/*
 * Defines a change-tracked entity that joins one DocElectronicos record to one Parametros_Recursos
 * record through the keys IdDoc and IdRecurso, plus a description and an optional type id. Each
 * key and its navigation property are kept consistent in both directions. Assigning a navigation
 * object moves this entity between the parents' DocElectronicos_DocRecursos collections and copies
 * the parent's key. Assigning a different key value drops a navigation object whose key no longer
 * matches. Every property change goes through OnPropertyChanged, which updates the tracker state
 * and notifies listeners. Serialization callbacks set a flag that suspends these fixups while
 * values arrive, then turn change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public partial class DocElectronicos_DocRecursos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public int IdRecurso
        {
            get
            {
                return _IdRecurso;
            }
            set
            {
                // Assigning the current value does nothing, so no fixup, no notification and no
                // change to the tracker state.
                if (_IdRecurso != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clearing the navigation runs OnParametros_RecursosChanged, which removes
                        // this entity from the old parent's collection before the new key is
                        // stored. For example, with Parametros_Recursos.IdRecurso 3, setting
                        // IdRecurso to 5 detaches it, while the fixup setting IdRecurso to 3 keeps
                        // it.
                        if (Parametros_Recursos != null && Parametros_Recursos.IdRecurso != value)
                        {
                            Parametros_Recursos = null;
                        }
                    }
                    _IdRecurso = value;
                    OnPropertyChanged("IdRecurso");
                }
            }
        }
        private int _IdRecurso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public int IdDoc
        {
            get
            {
                return _IdDoc;
            }
            set
            {
                if (_IdDoc != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as for IdRecurso: a DocElectronicos whose IdDoc differs from
                        // the new value is unlinked, so the key and the object never disagree
                        // outside deserialization.
                        if (DocElectronicos != null && DocElectronicos.IdDoc != value)
                        {
                            DocElectronicos = null;
                        }
                    }
                    _IdDoc = value;
                    OnPropertyChanged("IdDoc");
                }
            }
        }
        private int _IdDoc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                // Strings compare by value here, so re-assigning equal text raises no notification
                // and leaves the tracker state alone.
                if (_Descripcion != value)
                {
                    _Descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _Descripcion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> IdTipo
        {
            get
            {
                return _IdTipo;
            }
            set
            {
                // Nullable comparison: null to null is no change, but null to 0 counts as a
                // change.
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private Nullable<int> _IdTipo;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public DocElectronicos DocElectronicos
        {
            get
            {
                return _DocElectronicos;
            }
            set
            {
                // Static Equals handles null on either side, and any Equals override on
                // DocElectronicos decides whether the assigned parent counts as the same one.
                if (!Equals(value, _DocElectronicos))
                {
                    DocElectronicos previousValue = _DocElectronicos;
                    // The field is updated before the fixup runs. When the fixup then sets IdDoc,
                    // the setter sees a navigation whose key matches and does not clear it again.
                    _DocElectronicos = value;
                    // The fixup raises the IdDoc notification before this property's own
                    // notification.
                    OndocElectronicosChanged(previousValue);
                    OnPropertyChanged("DocElectronicos");
                }
            }
        }
        private DocElectronicos _DocElectronicos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Parametros_Recursos Parametros_Recursos
        {
            get
            {
                return _Parametros_Recursos;
            }
            set
            {
                if (!Equals(value, _Parametros_Recursos))
                {
                    Parametros_Recursos previousValue = _Parametros_Recursos;
                    _Parametros_Recursos = value;
                    OnParametros_RecursosChanged(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }
        private Parametros_Recursos _Parametros_Recursos;

        #endregion

        #region PropertyChanged support

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented INotifyPropertyChanged event, so
        /// handlers can only subscribe through the interface.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Marks the entity as modified and raises the PropertyChanged event when a property value changes.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An Added entity stays Added and a Deleted one stays Deleted. Any other state becomes
            // Modified on every effective assignment, navigation properties included.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Change Tracking

        /// <summary>
        /// Infrastructure.  INTERNAL USE ONLY.  Do not use or call.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        { 
            get
            { 
                // The tracker is created on first read, so the getter never returns null, even
                // after the setter is given null.
                if (_changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;                
            }
            set 
            {
                 this._changeTracker = value;                                
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The key setters and
        /// both fixup methods check it.
        /// </summary>
        private bool _isDeserializing = false;
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is enabled only after all members have been deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void OndocElectronicosChanged(DocElectronicos previousValue)
        {
            if ((IsDeserializing))
            {
                return;
            }
            // The Contains check means Remove is only called when the entity is actually in the
            // old parent's collection.
            if ((previousValue != null) && previousValue.DocElectronicos_DocRecursos.Contains(this))
            {
                previousValue.DocElectronicos_DocRecursos.Remove(this);
            }
            // When the new parent is null, only the removal happens and IdDoc keeps its last
            // value.
            if ((this.DocElectronicos != null))
            {
                this.DocElectronicos.DocElectronicos_DocRecursos.Add(this);
                // Copies the parent's key. For example, attaching a DocElectronicos with IdDoc 7
                // to an entity holding 4 sets IdDoc to 7 and raises its notification.
                IdDoc = this.DocElectronicos.IdDoc;
            }
        }

        /// <summary>
        /// Mirror of OndocElectronicosChanged for the resource side, keeping IdRecurso and the
        /// Parametros_Recursos collection in step.
        /// </summary>
        private void OnParametros_RecursosChanged(Parametros_Recursos previousValue)
        {
            if ((IsDeserializing))
            {
                return;
            }
            if ((previousValue != null) && previousValue.DocElectronicos_DocRecursos.Contains(this))
            {
                previousValue.DocElectronicos_DocRecursos.Remove(this);
            }
            if ((this.Parametros_Recursos != null))
            {
                this.Parametros_Recursos.DocElectronicos_DocRecursos.Add(this);
                // IdRecurso is copied only after this entity is added to the parent's collection.
                // Because the navigation already matches, the IdRecurso setter leaves it in place.
                IdRecurso = this.Parametros_Recursos.IdRecurso;
            }
        }

        #endregion

    }
}
