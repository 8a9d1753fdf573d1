/*
 * Change-tracked entity linking an Inventarios and a Parametros_Recursos by their integer ids,
 * with a text description. Each property setter raises PropertyChanged through OnPropertyChanged,
 * which also marks the shared ObjectChangeTracker as Modified. The two navigation setters call
 * Fixup methods that move this object between the parents' Inventarios_DocRecursos collections and
 * copy the parent's id into the matching foreign-key property. The id setters clear a navigation
 * reference whose id no longer matches. During data-contract deserialization, IsDeserializing
 * suspends both of these reconciliations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Lansazo.DataAccess;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so this entity and the parent
    /// collections that hold it can form cycles.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Inventarios_DocRecursos: IObjectWithEstate, INotifyPropertyChanged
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
                        // Outside deserialization, a new id that disagrees with the loaded parent
                        // drops the reference. For example, if the parent's IdRecurso is 5 and 7
                        // is assigned, the reference is set to null, and FixupParametros_Recursos
                        // removes this object from the old parent's collection.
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
        public int IdInventario
        {
            get { return _idInventario; }
            set
            {
                if (_idInventario != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as for IdRecurso: a mismatching Inventarios is set to null,
                        // which detaches this object from its collection.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    _idInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private int _idInventario;
    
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
                // Compares by reference, so assigning the instance already held does nothing, and
                // the Fixup method does not add this object to the collection a second time.
                if (!ReferenceEquals(_parametros_Recursos, value))
                {
                    var previousValue = _parametros_Recursos;
                    _parametros_Recursos = value;
                    // The Fixup method runs before the notification, so listeners see the
                    // collections and the id already reconciled.
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }
        private Parametros_Recursos _parametros_Recursos;
    
        [DataMember]
        public Inventarios Inventarios
        {
            get { return _inventarios; }
            set
            {
                if (!ReferenceEquals(_inventarios, value))
                {
                    var previousValue = _inventarios;
                    _inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _inventarios;

        #endregion


        #region INotifyPropertyChanged

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted states are kept; any other state, including one that is already
            // Modified, becomes Modified on any property change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            var handler = _propertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: handlers can be attached only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion


        #region ChangeTracking

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily on first read, so the getter never returns null, even after null is
            // assigned through the setter.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the id setters keep mismatching references and both Fixup
            // methods return at once, so values arrive as serialized.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after all members have been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                // Removal is guarded by Contains, so a parent whose collection no longer holds
                // this object is left unchanged.
                if (previousValue.Inventarios_DocRecursos.Contains(this))
                {
                    previousValue.Inventarios_DocRecursos.Remove(this);
                }
            }
    
            if (Parametros_Recursos != null)
            {
                Parametros_Recursos.Inventarios_DocRecursos.Add(this);
                
                // Goes through the IdRecurso setter. The ids now agree, so the setter keeps the
                // reference. For example, a new parent with IdRecurso 7 and a stored IdRecurso of
                // 5 gives 7 plus a change notification; if both were already 7, nothing happens.
                IdRecurso = Parametros_Recursos.IdRecurso;            
            }
        }
    
        /// <summary>
        /// Mirrors FixupParametros_Recursos for the Inventarios side, using the
        /// Inventarios_DocRecursos collection and IdInventario.
        /// </summary>
        private void FixupInventarios(Inventarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                if (previousValue.Inventarios_DocRecursos.Contains(this))
                {
                    previousValue.Inventarios_DocRecursos.Remove(this);
                }
            }
    
            if (Inventarios != null)
            {
                Inventarios.Inventarios_DocRecursos.Add(this);
                
                IdInventario = Inventarios.IdInventario;            
            }
        }
    
    }
}
