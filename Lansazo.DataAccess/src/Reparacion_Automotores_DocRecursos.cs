/*
 * Holds one link between a resource and a vehicle repair record, together with its description, as
 * a data contract whose object references are kept during serialization. The foreign-key fields
 * and the navigation properties are kept in step. Setting a key that no longer matches the
 * attached parent detaches that parent. Setting a parent moves this object from the old parent's
 * collection to the new one and copies the parent's key. Every property change goes through
 * OnPropertyChanged, which updates ChangeTracker and raises PropertyChanged. Between
 * OnDeserializing and OnDeserialized the key clearing and the fixups are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Reparacion_Automotores_DocRecursos: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {

        #region Primitive Properties

        /// <summary>
        /// If a different id is set while the attached Parametros_Recursos has another id, the
        /// parent is dropped. For example, with a parent whose IdRecurso is 5, setting 7 nulls the
        /// parent, which removes this object from that parent's collection, and then stores 7.
        /// Setting 5 keeps the parent.
        /// </summary>
        [DataMember]
        public int IdRecurso
        {
            get { return _idRecurso; }
            set 
            {
                if (_idRecurso != value)
                {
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
    
        /// <summary>
        /// Follows the same rule as IdRecurso for Reparacion_Automotores. A new IdAutomotor that
        /// differs from the attached parent's IdAutomotor detaches that parent before the value is
        /// stored.
        /// </summary>
        [DataMember]
        public string IdAutomotor
        {
            get { return _idAutomotor; }
            set 
            {
                if (_idAutomotor != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Reparacion_Automotores != null && Reparacion_Automotores.IdAutomotor != value)
                        {
                            Reparacion_Automotores = null;
                        }
                    }
                    _idAutomotor = value;
                    OnPropertyChanged("IdAutomotor");
                }
            }
        }
        private string _idAutomotor;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set 
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The new value is stored before the fixup runs, so the fixup reads the new parent and
        /// receives only the old one as an argument. Assigning the same instance again does
        /// nothing.
        /// </summary>
        [DataMember]
        public Parametros_Recursos Parametros_Recursos
        {
            get { return _parametros_Recursos; }
            set
            {
                if (!ReferenceEquals(_parametros_Recursos, value))
                {
                    var previousValue = _parametros_Recursos;
                    _parametros_Recursos = value;
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }
        private Parametros_Recursos _parametros_Recursos;

        [DataMember]
        public Reparacion_Automotores Reparacion_Automotores
        {
            get { return _reparacion_Automotores; }
            set
            {
                if (!ReferenceEquals(_reparacion_Automotores, value))
                {
                    var previousValue = _reparacion_Automotores;
                    _reparacion_Automotores = value;
                    FixupReparacion_Automotores(previousValue);
                    OnPropertyChanged("Reparacion_Automotores");
                }
            }
        }
        private Reparacion_Automotores _reparacion_Automotores;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are kept as they are. Any other state becomes Modified. This
        /// also happens for navigation changes and for changes made by the fixups.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Subscribers attach through the interface only, and handlers go into the private
        /// _propertyChanged event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// A tracker is created on first read when none has been set or deserialized, so callers
        /// never get null from the getter.
        /// </summary>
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
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. It stops the setters
        /// from rewiring references while the serializer restores the graph.
        /// </summary>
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
    
        /// <summary>
        /// Removes this object from the old parent's collection when it is listed there, then adds
        /// it to the new parent's collection and copies the parent's IdRecurso. That copy goes
        /// through the IdRecurso setter. Because the value equals the parent's own id, the parent
        /// is kept.
        /// </summary>
        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Reparacion_Automotores_DocRecursos.Contains(this))
            {
                previousValue.Reparacion_Automotores_DocRecursos.Remove(this);
            }
    
            if (Parametros_Recursos != null)
            {
                Parametros_Recursos.Reparacion_Automotores_DocRecursos.Add(this);
    
                IdRecurso = Parametros_Recursos.IdRecurso;
            }
        }
    
        /// <summary>
        /// Works in the same way for Reparacion_Automotores, copying its IdAutomotor through the
        /// IdAutomotor setter.
        /// </summary>
        private void FixupReparacion_Automotores(Reparacion_Automotores previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Reparacion_Automotores_DocRecursos.Contains(this))
            {
                previousValue.Reparacion_Automotores_DocRecursos.Remove(this);
            }
    
            if (Reparacion_Automotores != null)
            {
                Reparacion_Automotores.Reparacion_Automotores_DocRecursos.Add(this);
    
                IdAutomotor = Reparacion_Automotores.IdAutomotor;
            }
        }

        #endregion

    }
}
