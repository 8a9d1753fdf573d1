/*
 * Defines an entity that links a concept, a version and one or two groupings, and tracks its own
 * change state. Each integer key is paired with a navigation reference, and the two are kept
 * consistent from both sides. Setting a reference runs a fixup that moves this object out of the
 * old related object's collection and into the new one's, then copies that object's key into the
 * matching key property. Setting a key that no longer matches the attached reference clears that
 * reference. While a data-contract deserialization is in progress, these fixups and reference
 * clears are skipped, and change tracking is switched on once it finishes.
 */
namespace Lansazo.DataAccess
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    

    #endregion
    /// <summary>
    /// IsReference makes the serializer keep object identity, so the cycles formed by this object
    /// and the related collections that hold it are written as references rather than copied.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class MediosMag_ConceptosAgrupacion : IObjectWithEstate, INotifyPropertyChanged
	{

              
        #region Primitive Properties
    
        /// <summary>
        /// Has no paired reference, so setting it only raises a change notification.
        /// </summary>
        private int _IdUnico;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdUnico
        {
             get
             {
                 return _IdUnico;
             }
             set
             {
                  if( _IdUnico != value )
                  {
                      _IdUnico = value;
					  OnPropertyChanged("IdUnico");
                  }
             }
        }
        
             
        #endregion


              
        #region Primitive Properties
    
        private int _IdVersion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdVersion
        {
             get
             {
                 return _IdVersion;
             }
             set
             {
                  if( _IdVersion != value )
                  {
                      // Skipped while deserializing, so setting a key cannot discard a reference
                      // that has already been restored.
                      if (!IsDeserializing)
                      {
                          // If the attached version carries a different key, the reference is
                          // stale and is dropped. For example, with MediosMag_Versiones.IdVersion
                          // = 3, setting IdVersion = 5 clears the reference, and its fixup removes
                          // this object from that version's collection before _IdVersion becomes
                          // 5.
                          if (MediosMag_Versiones != null && MediosMag_Versiones.IdVersion != value)
                          {
                                  MediosMag_Versiones = null;
                          }
                      }
                      _IdVersion = value;
					  OnPropertyChanged("IdVersion");
                  }
             }
        }
        
             
        #endregion


              
        #region Primitive Properties
    
        private int _IdConcepto;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdConcepto
        {
             get
             {
                 return _IdConcepto;
             }
             set
             {
                  if( _IdConcepto != value )
                  {
                      if (!IsDeserializing)
                      {
                          if (MediosMag_Conceptos != null && MediosMag_Conceptos.IdConcepto != value)
                          {
                                  MediosMag_Conceptos = null;
                          }
                      }
                      _IdConcepto = value;
					  OnPropertyChanged("IdConcepto");
                  }
             }
        }
        
             
        #endregion


              
        #region Primitive Properties
    
        private int _IdAgrup;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdAgrup
        {
             get
             {
                 return _IdAgrup;
             }
             set
             {
                  if( _IdAgrup != value )
                  {
                      if (!IsDeserializing)
                      {
                          if (MediosMag_Agrupaciones != null && MediosMag_Agrupaciones.IdAgrup != value)
                          {
                                  MediosMag_Agrupaciones = null;
                          }
                      }
                      _IdAgrup = value;
					  OnPropertyChanged("IdAgrup");
                  }
             }
        }
        
             
        #endregion


              
        #region Primitive Properties
    
        private Nullable<int> _IdAgrupPers;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdAgrupPers
        {
             get
             {
                 return _IdAgrupPers;
             }
             set
             {
                  if( _IdAgrupPers != value )
                  {
                      if (!IsDeserializing)
                      {
                          // The int key is compared with the nullable value using lifted
                          // comparison, so setting null while a grouping is attached also counts
                          // as a mismatch. For example, with an attached IdAgrup of 7, setting 9
                          // clears the reference. The fixup then sets IdAgrupPers to null through
                          // a nested call, and this outer call stores 9, so two notifications are
                          // raised.
                          if (MediosMag_Agrupaciones1 != null && MediosMag_Agrupaciones1.IdAgrup != value)
                          {
                                  MediosMag_Agrupaciones1 = null;
                          }
                      }
                      _IdAgrupPers = value;
					  OnPropertyChanged("IdAgrupPers");
                  }
             }
        }
        
             
        #endregion

    	#region Navigation Properties
        
        /// <summary>
        /// Relationship to a grouping through the non-nullable IdAgrup, listed in that grouping's
        /// MediosMag_ConceptosAgrupacion collection.
        /// </summary>
        private MediosMag_Agrupaciones _MediosMag_Agrupaciones;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MediosMag_Agrupaciones MediosMag_Agrupaciones
        {
            get { return _MediosMag_Agrupaciones; }
            set
            {
                if (!ReferenceEquals(_MediosMag_Agrupaciones, value))
                {
                    var previousValue = _MediosMag_Agrupaciones;
                    // The field is assigned before the fixup runs, because the fixup reads the new
                    // target through the property and needs previousValue only to detach from the
                    // old target.
                    _MediosMag_Agrupaciones = value;
                    FixupMediosMag_Agrupaciones(previousValue);
    						  OnPropertyChanged("MediosMag_Agrupaciones");
                }
            }
        }
    
        /// <summary>
        /// Second relationship to the same entity type, keyed by the nullable IdAgrupPers and
        /// listed in the other side's MediosMag_ConceptosAgrupacion1 collection.
        /// </summary>
        private MediosMag_Agrupaciones _MediosMag_Agrupaciones1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MediosMag_Agrupaciones MediosMag_Agrupaciones1
        {
            get { return _MediosMag_Agrupaciones1; }
            set
            {
                if (!ReferenceEquals(_MediosMag_Agrupaciones1, value))
                {
                    var previousValue = _MediosMag_Agrupaciones1;
                    _MediosMag_Agrupaciones1 = value;
                    FixupMediosMag_Agrupaciones1(previousValue);
    						  OnPropertyChanged("MediosMag_Agrupaciones1");
                }
            }
        }
    
        private MediosMag_Conceptos _MediosMag_Conceptos;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MediosMag_Conceptos MediosMag_Conceptos
        {
            get { return _MediosMag_Conceptos; }
            set
            {
                if (!ReferenceEquals(_MediosMag_Conceptos, value))
                {
                    var previousValue = _MediosMag_Conceptos;
                    _MediosMag_Conceptos = value;
                    FixupMediosMag_Conceptos(previousValue);
    						  OnPropertyChanged("MediosMag_Conceptos");
                }
            }
        }
    
        private MediosMag_Versiones _MediosMag_Versiones;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MediosMag_Versiones MediosMag_Versiones
        {
            get { return _MediosMag_Versiones; }
            set
            {
                if (!ReferenceEquals(_MediosMag_Versiones, value))
                {
                    var previousValue = _MediosMag_Versiones;
                    _MediosMag_Versiones = value;
                    FixupMediosMag_Versiones(previousValue);
    						  OnPropertyChanged("MediosMag_Versiones");
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Added and Deleted states are kept as they are, and any other state becomes Modified on
        /// any property change. The ChangeTracker getter creates a tracker when none exists, so
        /// this method never reads a null tracker.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if(ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference, and handlers are stored in the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
        
        #region ObjectState
    
        private ObjectChangeTracker _changeTracker;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker { get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); } set { _changeTracker = value; } }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Runs before the serializer fills in members and raises the flag that makes the key
        /// setters and fixups stand aside.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Runs after all members are populated. It clears the flag so normal fixups resume and
        /// enables change tracking on the tracker.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    #endregion
    	#region Association Fixup
    
        private void FixupMediosMag_Agrupaciones(MediosMag_Agrupaciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // Detaches this object from the grouping it was previously listed under.
            if (previousValue != null && previousValue.MediosMag_ConceptosAgrupacion.Contains(this))
            {
                previousValue.MediosMag_ConceptosAgrupacion.Remove(this);
            }
        
            if (MediosMag_Agrupaciones != null)
            {
                MediosMag_Agrupaciones.MediosMag_ConceptosAgrupacion.Add(this);
                // Goes through the IdAgrup setter. That setter sees the key of the reference just
                // assigned, finds it matching, and keeps the reference.
                IdAgrup = MediosMag_Agrupaciones.IdAgrup;
            }
        }
    
        /// <summary>
        /// skipKeys is left at false by the property setter, so clearing the reference also clears
        /// IdAgrupPers.
        /// </summary>
        private void FixupMediosMag_Agrupaciones1(MediosMag_Agrupaciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // The old grouping is searched through its MediosMag_ConceptosAgrupacion1 collection,
            // not the collection used by the first relationship.
            if (previousValue != null && previousValue.MediosMag_ConceptosAgrupacion1.Contains(this))
            {
                previousValue.MediosMag_ConceptosAgrupacion1.Remove(this);
            }
        
            if (MediosMag_Agrupaciones1 != null)
            {
                MediosMag_Agrupaciones1.MediosMag_ConceptosAgrupacion1.Add(this);
                IdAgrupPers = MediosMag_Agrupaciones1.IdAgrup;
            }
            else if (!skipKeys)
            {
                IdAgrupPers = null;
            }
        }
    
        private void FixupMediosMag_Conceptos(MediosMag_Conceptos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.MediosMag_ConceptosAgrupacion.Contains(this))
            {
                previousValue.MediosMag_ConceptosAgrupacion.Remove(this);
            }
        
            if (MediosMag_Conceptos != null)
            {
                MediosMag_Conceptos.MediosMag_ConceptosAgrupacion.Add(this);
                // Copies the concept's key. The IdConcepto setter then finds it matching the
                // attached concept and leaves the reference in place.
                IdConcepto = MediosMag_Conceptos.IdConcepto;
            }
        }
    
        private void FixupMediosMag_Versiones(MediosMag_Versiones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // Removes this object from the previous version's collection so that version no longer
            // lists it.
            if (previousValue != null && previousValue.MediosMag_ConceptosAgrupacion.Contains(this))
            {
                previousValue.MediosMag_ConceptosAgrupacion.Remove(this);
            }
        
            if (MediosMag_Versiones != null)
            {
                MediosMag_Versiones.MediosMag_ConceptosAgrupacion.Add(this);
                // Keeps IdVersion in step with the attached version. Because the keys are equal,
                // the IdVersion setter does not clear the reference again.
                IdVersion = MediosMag_Versiones.IdVersion;
            }
        }
    	#endregion
    
	}
}
