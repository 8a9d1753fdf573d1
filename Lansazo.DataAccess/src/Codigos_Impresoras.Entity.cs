/*
 * Holds one printer-code row as a data-contract entity whose five column properties report their
 * own edits. Each setter assigns and calls OnPropertyChanged only when the new value differs. That
 * call marks the ObjectChangeTracker as Modified unless the entity is Added or Deleted, and then
 * raises PropertyChanged. The tracker is created on first read, and the serialization callbacks
 * flag a read in progress and switch tracking on once it ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Codigos_Impresoras in the form of its neighbours (Paises.cs): Codigos_Impresoras.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Codigos_Impresoras : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Every property below follows this pattern: an equal value, such as setting IdDriver to 5
        /// when it is already 5, leaves the state and subscribers untouched.
        /// </summary>
        [DataMember]
        public int IdDriver
        {
            get { return _idDriver; }
            set
            {
                if (_idDriver != value)
                {
                    _idDriver = value;
                    OnPropertyChanged("IdDriver");
                }
            }
        }
        private int _idDriver;
    
        [DataMember]
        public string NomDriver
        {
            get { return _nomDriver; }
            set
            {
                // Strings compare by content, so assigning an equal but separate string raises
                // nothing.
                if (_nomDriver != value)
                {
                    _nomDriver = value;
                    OnPropertyChanged("NomDriver");
                }
            }
        }
        private string _nomDriver;
    
        [DataMember]
        public string CodCajon
        {
            get { return _codCajon; }
            set
            {
                if (_codCajon != value)
                {
                    _codCajon = value;
                    OnPropertyChanged("CodCajon");
                }
            }
        }
        private string _codCajon;
    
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
    
        [DataMember]
        public string NomImpresora
        {
            get { return _nomImpresora; }
            set
            {
                if (_nomImpresora != value)
                {
                    _nomImpresora = value;
                    OnPropertyChanged("NomImpresora");
                }
            }
        }
        private string _nomImpresora;
    
        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An Added or Deleted entity keeps that state, and any other state turns into Modified
            // on the first real change.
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
        /// Raises the event without touching the tracker state, so a navigation change alone does
        /// not mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so callers subscribe through an INotifyPropertyChanged reference
        /// rather than on the class.
        /// </summary>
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
            get
            {
                // DataContractSerializer builds objects without running constructors or field
                // initializers, so creating the tracker here keeps the getter from returning null
                // after a read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the members are read, so setters called by the serializer see
        /// IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after every member has been set.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
