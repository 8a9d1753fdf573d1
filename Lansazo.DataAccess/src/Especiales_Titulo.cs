/*
 * Holds one title row linked to an interface record and keeps three things consistent: the
 * IdInterface key, the Permisos_Interfaces reference, and that record's Especiales_Titulo
 * collection. Every setter that sees a real change calls OnPropertyChanged, which marks the
 * ChangeTracker Modified (unless it is Added or Deleted) and raises PropertyChanged. Assigning the
 * reference runs FixupPermisos_Interfaces, which moves this object between collections and copies
 * the key. Assigning a different key drops the reference. The serialization callbacks set
 * IsDeserializing so that none of this fixup runs while members are being restored.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    

    [DataContract(IsReference = true)] // preserve reference graph
    public class Especiales_Titulo: IObjectWithEstate , INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdInterface
        {
            get { return _idInterface; }
            set
            {
                if (_idInterface != value)
                {
                    // Outside deserialization, a key that no longer matches the loaded interface
                    // drops the reference. For example, setting 7 while
                    // Permisos_Interfaces.IdInterface is 5 nulls the reference, which removes this
                    // from the old collection, and then stores 7.
                    if (!IsDeserializing)
                    {
                        if (Permisos_Interfaces != null && Permisos_Interfaces.IdInterface != value)
                        {
                            Permisos_Interfaces = null;
                        }
                    }
                    _idInterface = value;
                    OnPropertyChanged("IdInterface");
                }
            }
        }
        private int _idInterface;
    
        [DataMember]
        public int IdEspecial
        {
            get { return _idEspecial; }
            set
            {
                if (_idEspecial != value)
                {
                    _idEspecial = value;
                    OnPropertyChanged("IdEspecial");
                }
            }
        }
        private int _idEspecial;
    
        [DataMember]
        public string Titulo
        {
            get { return _titulo; }
            set
            {
                if (_titulo != value)
                {
                    _titulo = value;
                    OnPropertyChanged("Titulo");
                }
            }
        }
        private string _titulo;
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        public Permisos_Interfaces Permisos_Interfaces
        {
            get { return _permisos_Interfaces; }
            set
            {
                // Compares identity, not equality, so reassigning the same instance does nothing.
                // Any other value, including null, runs the collection fixup before the change
                // notification.
                if (!ReferenceEquals(_permisos_Interfaces, value))
                {
                    var previousValue = _permisos_Interfaces;
                    _permisos_Interfaces = value;
                    FixupPermisos_Interfaces(previousValue);
                    OnPropertyChanged("Permisos_Interfaces");
                }
            }
        }
        private Permisos_Interfaces _permisos_Interfaces;

        #endregion

        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An entity already Added or Deleted keeps that state, so a pending insert or delete
            // is not overwritten with Modified; any other state becomes Modified.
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
        /// Implemented explicitly, so listeners must subscribe through the INotifyPropertyChanged
        /// interface. The backing event is not a DataMember, so its handlers are not serialized.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        #region ChangeTracking
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so the tracker is never null for callers, including
            // OnPropertyChanged.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
    
        private ObjectChangeTracker _changeTracker;
    
        #endregion
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// key setter and the fixup leave the association untouched.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing=true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing=false;
            // Tracking is switched on only after all members have been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #region Association Fixup
    
        private void FixupPermisos_Interfaces(Permisos_Interfaces previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running for an object the old parent does not
            // hold.
            if (previousValue != null && previousValue.Especiales_Titulo.Contains(this))
            {
                previousValue.Especiales_Titulo.Remove(this);
            }
    
            if (Permisos_Interfaces != null)
            {
                Permisos_Interfaces.Especiales_Titulo.Add(this);
                // Copies the parent's key. Because the key now matches, the IdInterface setter
                // keeps the reference instead of clearing it.
                IdInterface = Permisos_Interfaces.IdInterface;
            }
        }

        #endregion
    }
}
