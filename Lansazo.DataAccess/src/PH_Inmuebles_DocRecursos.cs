/*
 * Represents the link between a Parametros_Recursos resource and a PH_Inmuebles property, with a
 * description, for serialization as a data contract. Assigning either navigation property runs a
 * fixup that moves this object from the old parent's PH_Inmuebles_DocRecursos collection to the
 * new one and copies the parent's key into the matching foreign-key property. Setting a key that
 * disagrees with the attached parent detaches that parent instead. Every change is routed through
 * OnPropertyChanged, which updates the change tracker and raises PropertyChanged. While
 * deserializing, the IsDeserializing flag turns off the fixup and detaching so the graph is
 * rebuilt exactly as it was serialized.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true preserves object identity in the serialized graph, so this object and the
    /// parent collections that point back at it are written once rather than repeated or looped.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PH_Inmuebles_DocRecursos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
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
                        // Keeps key and navigation consistent: if the attached resource has
                        // IdRecurso 5 and 7 is assigned, the navigation is set to null, whose
                        // fixup removes this from that resource's collection, and then 7 is
                        // stored.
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
        public int IdInmueble
        {
            get { return _idInmueble; }
            set
            {
                if (_idInmueble != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdRecurso: a key that no longer matches the attached
                        // PH_Inmuebles detaches it through its fixup before the new value is
                        // stored.
                        if (PH_Inmuebles != null && PH_Inmuebles.IdInmueble != value)
                        {
                            PH_Inmuebles = null;
                        }
                    }
                    _idInmueble = value;
                    OnPropertyChanged("IdInmueble");
                }
            }
        }
        private int _idInmueble;
    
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
    
        [DataMember]
        public Parametros_Recursos Parametros_Recursos
        {
            get { return _parametros_Recursos; }
            set
            {
                // Compares references, not values, so only assigning a different instance (or
                // null) triggers fixup and change notification.
                if (!ReferenceEquals(_parametros_Recursos, value))
                {
                    // The old value is captured before the field is overwritten so the fixup can
                    // detach this object from the previous parent.
                    var previousValue = _parametros_Recursos;
                    _parametros_Recursos = value;
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }
        private Parametros_Recursos _parametros_Recursos;
    
        [DataMember]
        public PH_Inmuebles PH_Inmuebles
        {
            get { return _pH_Inmuebles; }
            set
            {
                if (!ReferenceEquals(_pH_Inmuebles, value))
                {
                    var previousValue = _pH_Inmuebles;
                    _pH_Inmuebles = value;
                    FixupPH_Inmuebles(previousValue);
                    OnPropertyChanged("PH_Inmuebles");
                }
            }
        }
        private PH_Inmuebles _pH_Inmuebles;

        #endregion

        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added stays Added and Deleted stays Deleted; any other state becomes Modified on any
            // change, including changes made by fixup.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified && ChangeTracker.State != EntityStateLocal.Deleted)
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
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so code here never sees a null tracker; assigning null makes
            // the next read create a fresh one.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, while the serializer
        /// is filling the fields through the property setters.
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
            // Change tracking is switched on only once the whole object has been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #region Association Fixup
    
        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            // Skipped during deserialization because the serializer restores both sides of the
            // association itself.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                // Removes this from the old parent's collection only if it is actually in it.
                if (previousValue.PH_Inmuebles_DocRecursos.Contains(this))
                {
                    previousValue.PH_Inmuebles_DocRecursos.Remove(this);
                }
            }
    
            if (Parametros_Recursos != null)
            {
                // The new parent gains this object, and its key is copied over; for a resource
                // with IdRecurso 9 the IdRecurso setter stores 9 without clearing the navigation,
                // since the keys now match.
                Parametros_Recursos.PH_Inmuebles_DocRecursos.Add(this);
                IdRecurso = Parametros_Recursos.IdRecurso;
            }
        }
    
        private void FixupPH_Inmuebles(PH_Inmuebles previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                if (previousValue.PH_Inmuebles_DocRecursos.Contains(this))
                {
                    previousValue.PH_Inmuebles_DocRecursos.Remove(this);
                }
            }
    
            if (PH_Inmuebles != null)
            {
                // Mirrors the resource fixup: this is added to the new property's collection and
                // IdInmueble takes that property's key.
                PH_Inmuebles.PH_Inmuebles_DocRecursos.Add(this);
                IdInmueble = PH_Inmuebles.IdInmueble;
            }
        }

        #endregion
    }
    
}
