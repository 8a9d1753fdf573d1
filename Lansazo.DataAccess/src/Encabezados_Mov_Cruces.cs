/*
 * Represents a link between two Encabezados_Mov headers, with a type and a factor, and tracks its
 * own edit state for change notification. Each header end has an int key and a navigation
 * reference kept in step with it. Setting a reference adds this object to that header's collection
 * and copies the header's IdEncabMov into the key. Changing a key to a value other than the
 * referenced header's id drops the reference. Each data or navigation setter that changes a value
 * calls OnPropertyChanged, which also marks the ChangeTracker. Encabezados_Mov_Cruces_NoRef holds
 * the same data as plain auto-properties, with no tracking or fixup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference=true)]
    public partial class Encabezados_Mov_Cruces: IObjectWithEstate, INotifyPropertyChanged
    {		
	#region Primitive Properties
        [DataMember]
        public int IdEncabMov1
        {
            get { return _IdEncabMov1; }
            set
            {
                if (_IdEncabMov1 != value)
                {
                    // While deserializing, keys and references are restored one by one, so a
                    // temporary mismatch between them must not drop the reference.
                    if (!IsDeserializing)
                    {
                        if (Encabezados_Mov != null)
                        {
                            // Example: the header has IdEncabMov 5 and the key is set to 7, so the
                            // reference is set to null, whose fixup removes this object from that
                            // header's Encabezados_Mov_Cruces before the key becomes 7.
                            if (Encabezados_Mov.IdEncabMov != value)
                            {
                                Encabezados_Mov = null;
                            }
                        }
                    }
                    _IdEncabMov1 = value;
                    OnPropertyChanged("IdEncabMov1");
                }
            }
        }
        private int _IdEncabMov1;
	
        [DataMember]
        public int IdEncabMov2
        {
            get { return _IdEncabMov2; }
            set
            {
                if (_IdEncabMov2 != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Encabezados_Mov1 != null)
                        {
                            // Same rule as IdEncabMov1, but for the second header, whose fixup
                            // uses Encabezados_Mov_Cruces1.
                            if (Encabezados_Mov1.IdEncabMov != value)
                            {
                                Encabezados_Mov1 = null;
                            }
                        }
                    }
                    _IdEncabMov2 = value;
                    OnPropertyChanged("IdEncabMov2");
                }
            }
        }
        private int _IdEncabMov2;
	
        [DataMember]
        public Nullable<Int16> TipoCruce
        {
            get { return _TipoCruce; }
            set
            {
                if (_TipoCruce != value)
                {
                    _TipoCruce = value;
                    OnPropertyChanged("TipoCruce");
                }
            }
        }
        private Nullable<Int16> _TipoCruce;
	
        [DataMember]
        public Nullable<Int16> FactorEfecto
        {
            get { return _FactorEfecto; }
            set
            {
                if (_FactorEfecto != value)
                {
                    _FactorEfecto = value;
                    OnPropertyChanged("FactorEfecto");
                }
            }
        }
        private Nullable<Int16> _FactorEfecto;

    #endregion

    #region Navigation Properties
	
        [DataMember]
        public Encabezados_Mov Encabezados_Mov
        {
            get { return _Encabezados_Mov; }
            set
            {
                // Compares by reference, so assigning the same instance again runs no fixup and
                // raises no notification.
                if (!ReferenceEquals(_Encabezados_Mov, value))
                {
                    // The old header is kept so the fixup can detach this object from that
                    // header's collection.
                    var previousValue = _Encabezados_Mov;
                    _Encabezados_Mov = value;
                    // The fixup runs before this notification and sets IdEncabMov1, which raises
                    // its own notification first.
                    FixupEncabezados_Mov(previousValue);
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }
        private Encabezados_Mov _Encabezados_Mov;
	
        [DataMember]
        public Encabezados_Mov Encabezados_Mov1
        {
            get { return _Encabezados_Mov1; }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov1, value))
                {
                    var previousValue = _Encabezados_Mov1;
                    _Encabezados_Mov1 = value;
                    FixupEncabezados_Mov1(previousValue);
                    OnPropertyChanged("Encabezados_Mov1");
                }
            }
        }
        private Encabezados_Mov _Encabezados_Mov1;

    #endregion

    #region ChangeTracking
    
        /// <summary>
        /// When no name is passed, the compiler supplies the calling member's name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // An Added or Deleted entity keeps that state; any other state becomes Modified on
            // each change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _PropertyChanged;
    

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so the getter never returns null, even after the setter is
            // given null.
            get
            {
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                }
                return _ChangeTracker;
            }
            set
            {
                _ChangeTracker = value;
            }
        }
        private ObjectChangeTracker _ChangeTracker;
    
        /// <summary>
        /// Set only by the two serialization callbacks; it disables reference clearing in the key
        /// setters and the fixup methods.
        /// </summary>
        protected bool IsDeserializing { get; private set;}

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Re-enables change tracking on the tracker once all members are restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
    #endregion

    #region Association Fixup
    
        private void FixupEncabezados_Mov(Encabezados_Mov previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removes this object only if the old header's collection still holds it.
            if (previousValue != null && previousValue.Encabezados_Mov_Cruces.Contains(this))
            {
                previousValue.Encabezados_Mov_Cruces.Remove(this);
            }

            if (Encabezados_Mov != null)
            {
                // Adding this object to the header's collection keeps that side of the association
                // in step with this one.
                Encabezados_Mov.Encabezados_Mov_Cruces.Add(this);
                // The copied id matches the reference, so the IdEncabMov1 setter keeps the
                // reference.
                IdEncabMov1 = Encabezados_Mov.IdEncabMov;
            }
        }
    
        /// <summary>
        /// Mirror of FixupEncabezados_Mov for the second header, using Encabezados_Mov_Cruces1 and
        /// IdEncabMov2.
        /// </summary>
        private void FixupEncabezados_Mov1(Encabezados_Mov previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Encabezados_Mov_Cruces1.Contains(this))
            {
                previousValue.Encabezados_Mov_Cruces1.Remove(this);
            }

            if (Encabezados_Mov1 != null)
            {
                Encabezados_Mov1.Encabezados_Mov_Cruces1.Add(this);
                // The key setter sees a matching id, so the new reference survives.
                IdEncabMov2 = Encabezados_Mov1.IdEncabMov;
            }
        }

    #endregion
    }

    /// <summary>
    /// Same fields as Encabezados_Mov_Cruces, with no change tracking, notification or key and
    /// reference fixup.
    /// </summary>
    public class Encabezados_Mov_Cruces_NoRef
    {	
	#region Primitive Properties
	
        public int IdEncabMov1
        {
            get;
            set;
        }
        public int IdEncabMov2
        {
            get;
            set;
        }
        public Nullable<Int16> TipoCruce
        {
            get;
            set;
        }
        public Nullable<Int16> FactorEfecto
        {
            get;
            set;
        }

    #endregion

    #region Navigation Properties
	
        /// <summary>
        /// Plain settable references whose keys are not updated when they are assigned.
        /// </summary>
        public virtual Encabezados_Mov_NoRef Encabezados_Mov
        {
            get;
            set;
        }
        public virtual Encabezados_Mov_NoRef Encabezados_Mov1
        {
            get;
            set;
        }

    #endregion
    }
}
