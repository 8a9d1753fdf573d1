/*
 * Represents an email template attachment that links one template to one resource, with change
 * notification and state tracking for each property. Every setter that changes a value calls
 * OnPropertyChanged, which marks the object Modified unless it is Added or Deleted. The two
 * navigation setters and the two foreign-key setters keep each other consistent. Setting a parent
 * moves this object from the old parent's attachment collection to the new one and copies the
 * parent's key. Setting a key to a value the loaded parent lacks clears that parent. While
 * IsDeserializing is true, both kinds of fixup are skipped.
 */
#pragma warning disable 1591

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Usuarios_CorreosPlantillasAdjuntos
    [DataContract(IsReference = true)]
    public partial class Usuarios_CorreosPlantillasAdjuntos: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdAdjunto
        {
            get { return _idAdjunto; }
            set
            {
                // Assigning the current value again raises no notification, so the tracker state
                // does not change to Modified.
                if (_idAdjunto != value)
                {
                    _idAdjunto = value;
                    OnPropertyChanged("IdAdjunto");
                }
            }
        }
        private int _idAdjunto;
    
        [DataMember]
        public int IdCorreoPlantilla
        {
            get { return _idCorreoPlantilla; }
            set
            {
                if (_idCorreoPlantilla != value)
                {
                    // The reference is cleared only outside deserialization, since members can
                    // arrive in any order then. For example, if the loaded template has
                    // IdCorreoPlantilla 5 and this is set to 7, the template reference becomes
                    // null, and its fixup removes this object from that template's collection.
                    if (!IsDeserializing)
                    {
                        if (Usuarios_CorreosPlantillas != null && Usuarios_CorreosPlantillas.IdCorreoPlantilla != value)
                        {
                            Usuarios_CorreosPlantillas = null;
                        }
                    }
                    _idCorreoPlantilla = value;
                    OnPropertyChanged("IdCorreoPlantilla");
                }
            }
        }
        private int _idCorreoPlantilla;
    
        [DataMember]
        public int IdRecurso
        {
            get { return _idRecurso; }
            set
            {
                if (_idRecurso != value)
                {
                    // Same rule as IdCorreoPlantilla: a loaded resource whose IdRecurso differs
                    // from the new value is detached.
                    if (!IsDeserializing)
                    {
                        if (Parametros_Recursos != null && Parametros_Recursos.IdRecurso != value)
                        {
                            Parametros_Recursos = null;
                        }
                    }
                    _idRecurso = value;
                    OnPropertyChanged("IdRecurso");
                }
            }
        }
        private int _idRecurso;
    
        [DataMember]
        public string NomAdjunto
        {
            get { return _nomAdjunto; }
            set
            {
                // String != compares by value, so assigning an equal string held in a different
                // instance is ignored.
                if (_nomAdjunto != value)
                {
                    _nomAdjunto = value;
                    OnPropertyChanged("NomAdjunto");
                }
            }
        }
        private string _nomAdjunto;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Parametros_Recursos Parametros_Recursos
        {
            get { return _parametros_Recursos; }
            set
            {
                // Reference equality decides the change, so two distinct resource objects with the
                // same key still count as a change and trigger fixup.
                if (!ReferenceEquals(_parametros_Recursos, value))
                {
                    var previous = _parametros_Recursos;
                    _parametros_Recursos = value;
                    // The field is assigned before fixup because fixup reads the new value through
                    // the property and needs the old one only to detach from it.
                    FixupParametros_Recursos(previous);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }
        private Parametros_Recursos _parametros_Recursos;
    
        [DataMember]
        public Usuarios_CorreosPlantillas Usuarios_CorreosPlantillas
        {
            get { return _usuarios_CorreosPlantillas; }
            set
            {
                if (!ReferenceEquals(_usuarios_CorreosPlantillas, value))
                {
                    var previous = _usuarios_CorreosPlantillas;
                    _usuarios_CorreosPlantillas = value;
                    FixupUsuarios_CorreosPlantillas(previous);
                    OnPropertyChanged("Usuarios_CorreosPlantillas");
                }
            }
        }
        private Usuarios_CorreosPlantillas _usuarios_CorreosPlantillas;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members

        /// <summary>
        /// The tracker state is updated before subscribers are notified, so a handler already sees
        /// Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local keeps the null check and the call on the same
            // instance.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
        #region ObjectState
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so this getter never returns null even when none was
            // assigned or deserialized.
            get { return _entityChangeTracker ?? (_entityChangeTracker = new ObjectChangeTracker()); }
            set { _entityChangeTracker = value; }
        }
        private ObjectChangeTracker _entityChangeTracker;
    
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        private bool _isDeserializing;
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on once all members have been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #endregion
    
        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            if (!IsDeserializing)
            {
                // Contains is checked first so that Remove is only called on a collection that
                // holds this object.
                if (previousValue != null && previousValue.Usuarios_CorreosPlantillasAdjuntos.Contains(this))
                {
                    previousValue.Usuarios_CorreosPlantillasAdjuntos.Remove(this);
                }
    
                if (Parametros_Recursos != null)
                {
                    // After this object is attached, the key is copied. Resource 12 with IdRecurso
                    // 3 and a current IdRecurso of 0 sets IdRecurso to 3, and the IdRecurso setter
                    // then keeps the reference because the keys match.
                    Parametros_Recursos.Usuarios_CorreosPlantillasAdjuntos.Add(this);
                    if (IdRecurso != Parametros_Recursos.IdRecurso)
                    {
                        IdRecurso = Parametros_Recursos.IdRecurso;
                    }
                }
            }
        }
    
        private void FixupUsuarios_CorreosPlantillas(Usuarios_CorreosPlantillas previousValue)
        {
            if (!IsDeserializing)
            {
                // Detaches from the previous template in the same way the resource fixup does.
                if (previousValue != null && previousValue.Usuarios_CorreosPlantillasAdjuntos.Contains(this))
                {
                    previousValue.Usuarios_CorreosPlantillasAdjuntos.Remove(this);
                }
    
                if (Usuarios_CorreosPlantillas != null)
                {
                    Usuarios_CorreosPlantillas.Usuarios_CorreosPlantillasAdjuntos.Add(this);
                    // When the keys already match, nothing is assigned, so no extra change
                    // notification is raised.
                    if (IdCorreoPlantilla != Usuarios_CorreosPlantillas.IdCorreoPlantilla)
                    {
                        IdCorreoPlantilla = Usuarios_CorreosPlantillas.IdCorreoPlantilla;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
