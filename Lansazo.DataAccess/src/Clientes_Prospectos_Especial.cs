/*
 * An entity carrying a prospect id, forty free-form string fields and a reference to one
 * Clientes_Prospectos object, built to go through DataContract serialization and to be watched by
 * change listeners. Every setter ignores an assignment of an equal value, and a real change goes
 * through OnPropertyChanged, which marks the ObjectChangeTracker as Modified (unless it is Added
 * or Deleted) and raises PropertyChanged. The id and the navigation reference are kept in step.
 * Linking a parent sets the parent's back-reference to this object and copies the parent's id,
 * while moving the id away from the linked parent's id drops the link. The deserialization
 * callbacks raise and lower IsDeserializing so this linking is skipped while the serializer fills
 * the object, and tracking is switched on once it finishes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference keeps object identity in the serialized form, so this object and its
    /// Clientes_Prospectos, each pointing at the other, are written once each and restored as
    /// shared references instead of recursing without end.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Clientes_Prospectos_Especial: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key shared with the linked Clientes_Prospectos; FixupClientes_Prospectos copies it from
        /// the parent whenever a parent is attached, so after linking both ids match.
        /// </summary>
        [DataMember]
        public int IdProspecto
        {
            get { return _idProspecto; }
            set
            {
                // Equal values skip everything below, so re-assigning the current id raises no
                // notification and leaves the tracker state as it was.
                if (_idProspecto != value)
                {
                    // During deserialization the link check is skipped and the id is stored
                    // exactly as the serializer supplies it.
                    if (!IsDeserializing)
                    {
                        // Example: the object is linked to a parent whose IdProspecto is 7, and
                        // setting this id to 9 finds 7 != 9, so the link is cleared before 9 is
                        // stored. When FixupClientes_Prospectos assigns the parent's own id, the
                        // ids are equal here, so the link it has just made survives.
                        if (Clientes_Prospectos != null && Clientes_Prospectos.IdProspecto != value)
                        {
                            // Going through the navigation setter rather than the field runs
                            // FixupClientes_Prospectos with the old parent, which clears that
                            // parent's back-reference if it still points at this object.
                            Clientes_Prospectos = null;
                        }
                    }
                    // The id is stored after the unlink, so it keeps the value the caller asked
                    // for. The navigation setter does not touch the id when the link becomes null.
                    _idProspecto = value;
                    // The name is passed explicitly and must match the property name exactly for
                    // listeners bound to this property to refresh.
                    OnPropertyChanged("IdProspecto");
                }
            }
        }
        /// <summary>
        /// Backing value, 0 until first assigned.
        /// </summary>
        private int _idProspecto;
    
        /// <summary>
        /// Each SpecialField property from 01 through 40 follows the same pattern. The string !=
        /// comparison is by content, so assigning an equal string is ignored, while null and an
        /// empty string count as different values and do trigger a change.
        /// </summary>
        [DataMember]
        public string SpecialField01
        {
            // The forty properties pair SpecialFieldNN with _especial_NN, so adding or renaming
            // one means changing the property, its backing field and its notification name
            // together.
            get { return _especial_01; }
            set
            {
                if (_especial_01 != value)
                {
                    _especial_01 = value;
                    OnPropertyChanged("SpecialField01");
                }
            }
        }
        private string _especial_01;
    
        [DataMember]
        public string SpecialField02
        {
            get { return _especial_02; }
            set
            {
                if (_especial_02 != value)
                {
                    _especial_02 = value;
                    OnPropertyChanged("SpecialField02");
                }
            }
        }
        private string _especial_02;
    
        [DataMember]
        public string SpecialField03
        {
            get { return _especial_03; }
            set
            {
                if (_especial_03 != value)
                {
                    _especial_03 = value;
                    OnPropertyChanged("SpecialField03");
                }
            }
        }
        private string _especial_03;
    
        [DataMember]
        public string SpecialField04
        {
            get { return _especial_04; }
            set
            {
                if (_especial_04 != value)
                {
                    _especial_04 = value;
                    OnPropertyChanged("SpecialField04");
                }
            }
        }
        private string _especial_04;
    
        [DataMember]
        public string SpecialField05
        {
            get { return _especial_05; }
            set
            {
                if (_especial_05 != value)
                {
                    _especial_05 = value;
                    OnPropertyChanged("SpecialField05");
                }
            }
        }
        private string _especial_05;
    
        [DataMember]
        public string SpecialField06
        {
            get { return _especial_06; }
            set
            {
                if (_especial_06 != value)
                {
                    _especial_06 = value;
                    OnPropertyChanged("SpecialField06");
                }
            }
        }
        private string _especial_06;
    
        [DataMember]
        public string SpecialField07
        {
            get { return _especial_07; }
            set
            {
                if (_especial_07 != value)
                {
                    _especial_07 = value;
                    OnPropertyChanged("SpecialField07");
                }
            }
        }
        private string _especial_07;
    
        [DataMember]
        public string SpecialField08
        {
            get { return _especial_08; }
            set
            {
                if (_especial_08 != value)
                {
                    _especial_08 = value;
                    OnPropertyChanged("SpecialField08");
                }
            }
        }
        private string _especial_08;
    
        [DataMember]
        public string SpecialField09
        {
            get { return _especial_09; }
            set
            {
                if (_especial_09 != value)
                {
                    _especial_09 = value;
                    OnPropertyChanged("SpecialField09");
                }
            }
        }
        private string _especial_09;
    
        [DataMember]
        public string SpecialField10
        {
            get { return _especial_10; }
            set
            {
                if (_especial_10 != value)
                {
                    _especial_10 = value;
                    OnPropertyChanged("SpecialField10");
                }
            }
        }
        private string _especial_10;
    
        [DataMember]
        public string SpecialField11
        {
            get { return _especial_11; }
            set
            {
                if (_especial_11 != value)
                {
                    _especial_11 = value;
                    OnPropertyChanged("SpecialField11");
                }
            }
        }
        private string _especial_11;
    
        [DataMember]
        public string SpecialField12
        {
            get { return _especial_12; }
            set
            {
                if (_especial_12 != value)
                {
                    _especial_12 = value;
                    OnPropertyChanged("SpecialField12");
                }
            }
        }
        private string _especial_12;
    
        [DataMember]
        public string SpecialField13
        {
            get { return _especial_13; }
            set
            {
                if (_especial_13 != value)
                {
                    _especial_13 = value;
                    OnPropertyChanged("SpecialField13");
                }
            }
        }
        private string _especial_13;
    
        [DataMember]
        public string SpecialField14
        {
            get { return _especial_14; }
            set
            {
                if (_especial_14 != value)
                {
                    _especial_14 = value;
                    OnPropertyChanged("SpecialField14");
                }
            }
        }
        private string _especial_14;
    
        [DataMember]
        public string SpecialField15
        {
            get { return _especial_15; }
            set
            {
                if (_especial_15 != value)
                {
                    _especial_15 = value;
                    OnPropertyChanged("SpecialField15");
                }
            }
        }
        private string _especial_15;
    
        [DataMember]
        public string SpecialField16
        {
            get { return _especial_16; }
            set
            {
                if (_especial_16 != value)
                {
                    _especial_16 = value;
                    OnPropertyChanged("SpecialField16");
                }
            }
        }
        private string _especial_16;
    
        [DataMember]
        public string SpecialField17
        {
            get { return _especial_17; }
            set
            {
                if (_especial_17 != value)
                {
                    _especial_17 = value;
                    OnPropertyChanged("SpecialField17");
                }
            }
        }
        private string _especial_17;
    
        [DataMember]
        public string SpecialField18
        {
            get { return _especial_18; }
            set
            {
                if (_especial_18 != value)
                {
                    _especial_18 = value;
                    OnPropertyChanged("SpecialField18");
                }
            }
        }
        private string _especial_18;
    
        [DataMember]
        public string SpecialField19
        {
            get { return _especial_19; }
            set
            {
                if (_especial_19 != value)
                {
                    _especial_19 = value;
                    OnPropertyChanged("SpecialField19");
                }
            }
        }
        private string _especial_19;
    
        [DataMember]
        public string SpecialField20
        {
            get { return _especial_20; }
            set
            {
                if (_especial_20 != value)
                {
                    _especial_20 = value;
                    OnPropertyChanged("SpecialField20");
                }
            }
        }
        private string _especial_20;
    
        [DataMember]
        public string SpecialField21
        {
            get { return _especial_21; }
            set
            {
                if (_especial_21 != value)
                {
                    _especial_21 = value;
                    OnPropertyChanged("SpecialField21");
                }
            }
        }
        private string _especial_21;
    
        [DataMember]
        public string SpecialField22
        {
            get { return _especial_22; }
            set
            {
                if (_especial_22 != value)
                {
                    _especial_22 = value;
                    OnPropertyChanged("SpecialField22");
                }
            }
        }
        private string _especial_22;
    
        [DataMember]
        public string SpecialField23
        {
            get { return _especial_23; }
            set
            {
                if (_especial_23 != value)
                {
                    _especial_23 = value;
                    OnPropertyChanged("SpecialField23");
                }
            }
        }
        private string _especial_23;
    
        [DataMember]
        public string SpecialField24
        {
            get { return _especial_24; }
            set
            {
                if (_especial_24 != value)
                {
                    _especial_24 = value;
                    OnPropertyChanged("SpecialField24");
                }
            }
        }
        private string _especial_24;
    
        [DataMember]
        public string SpecialField25
        {
            get { return _especial_25; }
            set
            {
                if (_especial_25 != value)
                {
                    _especial_25 = value;
                    OnPropertyChanged("SpecialField25");
                }
            }
        }
        private string _especial_25;
    
        [DataMember]
        public string SpecialField26
        {
            get { return _especial_26; }
            set
            {
                if (_especial_26 != value)
                {
                    _especial_26 = value;
                    OnPropertyChanged("SpecialField26");
                }
            }
        }
        private string _especial_26;
    
        [DataMember]
        public string SpecialField27
        {
            get { return _especial_27; }
            set
            {
                if (_especial_27 != value)
                {
                    _especial_27 = value;
                    OnPropertyChanged("SpecialField27");
                }
            }
        }
        private string _especial_27;
    
        [DataMember]
        public string SpecialField28
        {
            get { return _especial_28; }
            set
            {
                if (_especial_28 != value)
                {
                    _especial_28 = value;
                    OnPropertyChanged("SpecialField28");
                }
            }
        }
        private string _especial_28;
    
        [DataMember]
        public string SpecialField29
        {
            get { return _especial_29; }
            set
            {
                if (_especial_29 != value)
                {
                    _especial_29 = value;
                    OnPropertyChanged("SpecialField29");
                }
            }
        }
        private string _especial_29;
    
        [DataMember]
        public string SpecialField30
        {
            get { return _especial_30; }
            set
            {
                if (_especial_30 != value)
                {
                    _especial_30 = value;
                    OnPropertyChanged("SpecialField30");
                }
            }
        }
        private string _especial_30;
    
        [DataMember]
        public string SpecialField31
        {
            get { return _especial_31; }
            set
            {
                if (_especial_31 != value)
                {
                    _especial_31 = value;
                    OnPropertyChanged("SpecialField31");
                }
            }
        }
        private string _especial_31;
    
        [DataMember]
        public string SpecialField32
        {
            get { return _especial_32; }
            set
            {
                if (_especial_32 != value)
                {
                    _especial_32 = value;
                    OnPropertyChanged("SpecialField32");
                }
            }
        }
        private string _especial_32;
    
        [DataMember]
        public string SpecialField33
        {
            get { return _especial_33; }
            set
            {
                if (_especial_33 != value)
                {
                    _especial_33 = value;
                    OnPropertyChanged("SpecialField33");
                }
            }
        }
        private string _especial_33;
    
        [DataMember]
        public string SpecialField34
        {
            get { return _especial_34; }
            set
            {
                if (_especial_34 != value)
                {
                    _especial_34 = value;
                    OnPropertyChanged("SpecialField34");
                }
            }
        }
        private string _especial_34;
    
        [DataMember]
        public string SpecialField35
        {
            get { return _especial_35; }
            set
            {
                if (_especial_35 != value)
                {
                    _especial_35 = value;
                    OnPropertyChanged("SpecialField35");
                }
            }
        }
        private string _especial_35;
    
        [DataMember]
        public string SpecialField36
        {
            get { return _especial_36; }
            set
            {
                if (_especial_36 != value)
                {
                    _especial_36 = value;
                    OnPropertyChanged("SpecialField36");
                }
            }
        }
        private string _especial_36;
    
        [DataMember]
        public string SpecialField37
        {
            get { return _especial_37; }
            set
            {
                if (_especial_37 != value)
                {
                    _especial_37 = value;
                    OnPropertyChanged("SpecialField37");
                }
            }
        }
        private string _especial_37;
    
        [DataMember]
        public string SpecialField38
        {
            get { return _especial_38; }
            set
            {
                if (_especial_38 != value)
                {
                    _especial_38 = value;
                    OnPropertyChanged("SpecialField38");
                }
            }
        }
        private string _especial_38;
    
        [DataMember]
        public string SpecialField39
        {
            get { return _especial_39; }
            set
            {
                if (_especial_39 != value)
                {
                    _especial_39 = value;
                    OnPropertyChanged("SpecialField39");
                }
            }
        }
        private string _especial_39;
    
        /// <summary>
        /// Last of the forty string fields; none of them takes part in the link fixup, they only
        /// mark the tracker and notify.
        /// </summary>
        [DataMember]
        public string SpecialField40
        {
            get { return _especial_40; }
            set
            {
                if (_especial_40 != value)
                {
                    _especial_40 = value;
                    OnPropertyChanged("SpecialField40");
                }
            }
        }
        private string _especial_40;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Link to a single Clientes_Prospectos object, serialized with the rest of the entity;
        /// IsReference on the contract lets this reference and the parent's back-reference resolve
        /// to the same instances.
        /// </summary>
        [DataMember]
        public Clientes_Prospectos Clientes_Prospectos
        {
            get { return _clientes_Prospectos; }
            set
            {
                // Identity, not equality, decides whether anything changes: assigning the same
                // instance again is a no-op, while any different instance relinks.
                if (!ReferenceEquals(_clientes_Prospectos, value))
                {
                    // The old value is captured before the field is overwritten so the fixup can
                    // detach it from this object.
                    var previousValue = _clientes_Prospectos;
                    _clientes_Prospectos = value;
                    // Fixup runs before the notification, so listeners see the back-reference and
                    // IdProspecto already updated. When the id changes, its own notification is
                    // raised first.
                    FixupClientes_Prospectos(previousValue);
                    OnPropertyChanged("Clientes_Prospectos");
                }
            }
        }
        private Clientes_Prospectos _clientes_Prospectos;

        #endregion

        /// <summary>
        /// Implemented explicitly, so the event is reachable only through an INotifyPropertyChanged
        /// reference; handlers are kept in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Every setter calls this after storing a new value; it updates change tracking first and
        /// notifies second. [CallerMemberName] fills in the name when a caller omits it, though the
        /// setters here pass it explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left alone, so a new or removed entity keeps that state after
            // edits; any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the delegate is null, so the check avoids invoking a null
            // delegate.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Serialized with the entity so its tracking state travels with it.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily on first read, so this property never returns null; assigning null
            // only resets it, and the next read creates a fresh tracker.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the id setter and
        /// the fixup read it to skip link maintenance while the serializer fills the object.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer invokes this before any member is filled in, which lets the setters
        /// detect that deserialization is driving them.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer invokes this after all members are filled. The flag is cleared first so
        /// later assignments resume link maintenance, then tracking is enabled on the tracker,
        /// which is created here if none was serialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps the two-way link consistent after the navigation reference changes, given the
        /// parent it replaced.
        /// </summary>
        private void FixupClientes_Prospectos(Clientes_Prospectos previousValue)
        {
            // During deserialization the link and the id are left exactly as the serializer sets
            // them.
            if(IsDeserializing)
            {
                return;
            }
    
            // The old parent is released only if its back-reference still points at this object;
            // if it has already been attached to another instance, that link is left intact.
            if (previousValue != null && ReferenceEquals(previousValue.Clientes_Prospectos_Especial, this))
            {
                previousValue.Clientes_Prospectos_Especial = null;
            }

            if (Clientes_Prospectos != null)
            {
                // The back-reference is set before the id is copied, so with a parent whose id is
                // 7, the parent ends up pointing at this object and this object's IdProspecto
                // becomes 7.
                Clientes_Prospectos.Clientes_Prospectos_Especial = this;
                // Goes through the IdProspecto setter. Because the id now equals the parent's id,
                // that setter's unlink check does not fire, and if the id was already equal the
                // assignment is a no-op.
                IdProspecto = Clientes_Prospectos.IdProspecto;
            }
        }

        #endregion
    }
}
