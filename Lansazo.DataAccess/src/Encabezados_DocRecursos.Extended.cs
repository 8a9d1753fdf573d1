/*
 * Holds one row that links a Parametros_Recursos to an Encabezados through the keys IdRecurso and
 * IdEncab, plus a Descripcion. Every setter that changes a value goes through OnPropertyChanged,
 * which marks the ChangeTracker as Modified and raises PropertyChanged. Setting a navigation
 * property runs a fixup that moves this row from the old parent's Encabezados_DocRecursos
 * collection to the new one and copies the parent's key. Setting a key drops a linked parent whose
 * key no longer matches. While DataContract deserialization is running, IsDeserializing turns off
 * the key checks and both fixups.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference = true makes the DataContractSerializer write a shared object once and refer
    /// back to it, which the two-way links between this row and its parents' collections rely on.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Encabezados_DocRecursos: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdRecurso
        {
            get { return _IdRecurso; }
            set
            {
                if (_IdRecurso != value)
                {
                    // During deserialization the key and the navigation are restored as they were
                    // written, so the mismatch check is skipped.
                    if (!IsDeserializing)
                    {
                        // The key takes precedence. For example, if the linked parent has
                        // IdRecurso 5 and 7 is assigned, the parent is set to null, and its fixup
                        // removes this row from that parent's collection before 7 is stored.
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
    
        [DataMember]
        public int IdEncab
        {
            get { return _IdEncab; }
            set
            {
                if (_IdEncab != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Encabezados != null && Encabezados.IdEncab != value)
                        {
                            Encabezados = null;
                        }
                    }
                    _IdEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _IdEncab;
    
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                // Strings compare by value here, so assigning an equal string raises no change.
                if (_Descripcion != value)
                {
                    _Descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _Descripcion;
    
        #endregion
    

        #region Navigation Properties

        [DataMember]
        public Lansazo.DataAccess.Parametros_Recursos Parametros_Recursos
        {
            get { return _Parametros_Recursos; }
            set
            {
                // Reassigning the same instance does nothing, so the fixup never runs for a no-op.
                if (!ReferenceEquals(_Parametros_Recursos, value))
                {
                    var previousValue = _Parametros_Recursos;
                    _Parametros_Recursos = value;
                    // Runs after the field is stored, because the fixup reads the property to find
                    // the new parent.
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }
        private global::Lansazo.DataAccess.Parametros_Recursos _Parametros_Recursos;

        [DataMember]
        public Lansazo.DataAccess.Encabezados Encabezados
        {
            get { return _Encabezados; }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    var previousValue = _Encabezados;
                    _Encabezados = value;
                    FixupEncabezados(previousValue);
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private global::Lansazo.DataAccess.Encabezados _Encabezados;

        #endregion


        #region ChangeTracking
        
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // A row in the Added or Deleted state keeps that state when edited. Any other state
            // becomes Modified on every property change, including navigation changes.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
    
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Implemented explicitly, so handlers can only subscribe through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily on first read, so this never returns null unless null was assigned
            // through the setter.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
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
            IsDeserializing = false;
            // Re-enables tracking on the deserialized tracker once all members are set.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        #endregion
    

        #region Association Fixup
    
        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Detaches this row from the parent it left.
            if (previousValue != null && previousValue.Encabezados_DocRecursos.Contains(this))
            {
                previousValue.Encabezados_DocRecursos.Remove(this);
            }

            // Clearing the parent to null leaves IdRecurso at its old value.
            if (Parametros_Recursos != null)
            {
                Parametros_Recursos.Encabezados_DocRecursos.Add(this);
                // The IdRecurso setter then sees a parent with the same key and keeps it. For
                // example, with a parent whose IdRecurso is 9, IdRecurso becomes 9.
                IdRecurso = Parametros_Recursos.IdRecurso;
            }
        }

        /// <summary>
        /// Follows the same steps as FixupParametros_Recursos, but for the Encabezados parent and
        /// IdEncab.
        /// </summary>
        private void FixupEncabezados(Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados_DocRecursos.Contains(this))
            {
                previousValue.Encabezados_DocRecursos.Remove(this);
            }

            if (Encabezados != null)
            {
                Encabezados.Encabezados_DocRecursos.Add(this);
                // The IdEncab setter finds the keys equal and does not clear Encabezados.
                IdEncab = Encabezados.IdEncab;
            }
        }

        #endregion
    
    }
}
