/*
 * Represents a link between a prospect and a resource, with a description, as a serializable
 * entity that tracks its own change state. Setting either navigation reference moves this object
 * between the related objects' Clientes_Prospectos_DocRecursos2 collections and copies the related
 * key into IdProspecto or IdRecurso. Setting a key to a value that no longer matches the current
 * reference clears that reference. Every change passes through OnPropertyChanged, which updates
 * ChangeTracker.State and raises PropertyChanged. Fixup runs only while change tracking is
 * enabled, and deserialization turns tracking on when it completes.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the links back
    /// from the parent collections are written as references instead of repeated copies.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Clientes_Prospectos_DocRecursos2 : IObjectWithEstate, INotifyPropertyChanged
    {
        int _idRecurso;
        int _idProspecto;
        string _descripcion;
    
        #region Primitive Properties
    
        [DataMember]
        public int IdRecurso
        {
            get { return _idRecurso; }
            set
            {
                if (_idRecurso != value)
                {
                    // With tracking on, a key that differs from the loaded resource's key drops
                    // the stale reference. For example, changing IdRecurso from 5 to 7 while
                    // Parametros_Recursos.IdRecurso is 5 sets the reference to null, and its fixup
                    // removes this object from that resource's collection. The key is stored only
                    // after that step.
                    if (ChangeTracker.ChangeTrackingEnabled)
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
        [DataMember]
        public int IdProspecto
        {
            get { return _idProspecto; }
            set
            {
                if (_idProspecto != value)
                {
                    // Same rule as IdRecurso: a new key that differs from the loaded prospect's
                    // IdCliente_Prospecto clears Clientes_Prospectos, and that fixup detaches this
                    // object from the prospect's collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (Clientes_Prospectos != null && Clientes_Prospectos.IdCliente_Prospecto != value)
                        {
                            Clientes_Prospectos = null;
                        }
                    }
                    _idProspecto = value;
                    OnPropertyChanged("IdProspecto");
                }
            }
        }
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Strings compare by value, so assigning an equal string, or null over null,
                // raises no change.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        public Clientes_Prospectos Clientes_Prospectos
        {
            get { return _Clientes_Prospectos; }
            set
            {
                // Identity comparison: assigning the instance already held runs no fixup and
                // raises no change.
                if (!ReferenceEquals(_Clientes_Prospectos, value))
                {
                    var previousValue = _Clientes_Prospectos;
                    // The field is assigned before fixup, so the fixup reads the new reference
                    // through the property while previousValue still holds the old one.
                    _Clientes_Prospectos = value;
                    FixupClientes_Prospectos(previousValue);
                    OnPropertyChanged("Clientes_Prospectos");
                }
            }
        }
        private Clientes_Prospectos _Clientes_Prospectos;
    
        [DataMember]
        public Parametros_Recursos Parametros_Recursos
        {
            get { return _Parametros_Recursos; }
            set
            {
                if (!ReferenceEquals(_Parametros_Recursos, value))
                {
                    var previousValue = _Parametros_Recursos;
                    _Parametros_Recursos = value;
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }
        private Parametros_Recursos _Parametros_Recursos;

        #endregion

        #region INotifyPropertyChanged
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted states are kept. Any other state becomes Modified on each change,
            // including changes made during fixup.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is private and exposed only through the interface, so handlers can be attached
        /// only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
        
        private event PropertyChangedEventHandler PropertyChanged;
        #endregion
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first read. A null assigned through the setter is
                // replaced by a new tracker on the next read.
                return _changeTracker ?? (_changeTracker = new ObjectChangeTracker());
            }
            set 
            { 
                _changeTracker = value; 
            }
        }
    
        private bool _isDeserializing;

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
            // Tracking is switched on once deserialization finishes, so later edits run the key
            // checks and the association fixup.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        #region Association Fixup
    
        private void FixupClientes_Prospectos(Clientes_Prospectos previousValue)
        {
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The Contains check means Remove runs only when this object is actually in the
                // old prospect's collection.
                if (previousValue != null && previousValue.Clientes_Prospectos_DocRecursos2.Contains(this))
                {
                    previousValue.Clientes_Prospectos_DocRecursos2.Remove(this);
                }
                if (Clientes_Prospectos != null)
                {
                    Clientes_Prospectos.Clientes_Prospectos_DocRecursos2.Add(this);
                    // The copied key equals the new reference's key, so the IdProspecto setter's
                    // mismatch check keeps the reference just assigned. A change is raised only if
                    // the key actually differs.
                    IdProspecto = Clientes_Prospectos.IdCliente_Prospecto;
                }
            }
        }
    
        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (previousValue != null && previousValue.Clientes_Prospectos_DocRecursos2.Contains(this))
                {
                    previousValue.Clientes_Prospectos_DocRecursos2.Remove(this);
                }
                if (Parametros_Recursos != null)
                {
                    Parametros_Recursos.Clientes_Prospectos_DocRecursos2.Add(this);
                    // As with the prospect, the copied IdRecurso matches the new resource, so the
                    // IdRecurso setter leaves Parametros_Recursos in place.
                    IdRecurso = Parametros_Recursos.IdRecurso;
                }
            }
        }

        #endregion
    }
}
