/*
 * Holds a header id, forty optional text slots and a one-to-one link to an Encabezados header, as
 * a data contract that keeps object references when serialized. Each data setter that really
 * changes a value calls OnPropertyChanged. That call marks the change tracker Modified unless the
 * entity is Added or Deleted, then raises PropertyChanged. Setting Encabezados runs
 * FixupEncabezados, which clears the old header's back-reference when it pointed here, points the
 * new header back at this entity and copies its IdEncab. Setting IdEncab to a value that disagrees
 * with the linked header drops the link. Between the serializer's OnDeserializing and
 * OnDeserialized callbacks, IsDeserializing turns off both kinds of link maintenance; afterwards
 * change tracking is enabled.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DataContractAttribute(IsReference=true)]
    public partial class EncabezadosEspecial : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Key of the related header. While a header is linked, IdEncab is expected to equal that
        /// header's IdEncab: FixupEncabezados copies it in, and the IdEncab setter drops the link
        /// when the two disagree.
        /// </summary>
        private int _IdEncab;
        /// <summary>
        /// Backing fields for the forty text slots, one per EncabezadosEspecial property of the
        /// same number. Null is the default and a valid value, and nothing here checks their length
        /// or content.
        /// </summary>
        private string _Especial_01;
        private string _Especial_02;
        private string _Especial_03;
        private string _Especial_04;
        private string _Especial_05;
        private string _Especial_06;
        private string _Especial_07;
        private string _Especial_08;
        private string _Especial_09;
        private string _Especial_10;
        private string _Especial_11;
        private string _Especial_12;
        private string _Especial_13;
        private string _Especial_14;
        private string _Especial_15;
        private string _Especial_16;
        private string _Especial_17;
        private string _Especial_18;
        private string _Especial_19;
        private string _Especial_20;
        private string _Especial_21;
        private string _Especial_22;
        private string _Especial_23;
        private string _Especial_24;
        private string _Especial_25;
        private string _Especial_26;
        private string _Especial_27;
        private string _Especial_28;
        private string _Especial_29;
        private string _Especial_30;
        private string _Especial_31;
        private string _Especial_32;
        private string _Especial_33;
        private string _Especial_34;
        private string _Especial_35;
        private string _Especial_36;
        private string _Especial_37;
        private string _Especial_38;
        private string _Especial_39;
        private string _Especial_40;
        /// <summary>
        /// Header at the other end of the one-to-one link. Only the Encabezados property and
        /// FixupEncabezados change it, so both sides stay consistent.
        /// </summary>
        private Encabezados _Encabezados;
        /// <summary>
        /// Stays null until the ChangeTracker getter first runs, or until the serializer or a
        /// caller assigns one.
        /// </summary>
        private ObjectChangeTracker _ChangeTracker;
        /// <summary>
        /// True only while the serializer is filling this instance, between OnDeserializingMethod
        /// and OnDeserializedMethod.
        /// </summary>
        private bool _IsDeserializing;
        
        /// <summary>
        /// Does no work. The change tracker is made lazily on first access, and the link and all
        /// slots start null.
        /// </summary>
        public EncabezadosEspecial()
        {
        }
        
        /// <summary>
        /// Foreign-key side of the header link. Changing it can break that link.
        /// </summary>
        [DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return this._IdEncab;
            }
            set
            {
                // Assigning the current value returns at once, so no link check, no state change
                // and no event happen.
                if ((this._IdEncab != value))
                {
                    // During deserialization members arrive one at a time in serializer order, so
                    // the id is stored as received and a header already restored is not unlinked.
                    if (!this.IsDeserializing)
                    {
                        // Example: linked header has IdEncab 5. Setting IdEncab to 7 sets
                        // Encabezados to null, which clears that header's back-reference if it
                        // pointed here, then stores 7. Setting 5 keeps the link.
                        if ((this.Encabezados != null)
                                    && (this.Encabezados.IdEncab != value))
                        {
                            this.Encabezados = null;
                        }
                    }
                    // The field is written only after any unlinking, so handlers get the
                    // "Encabezados" event before the "IdEncab" event.
                    this._IdEncab = value;
                    this.OnPropertyChanged("IdEncab");
                }
            }
        }
        
        /// <summary>
        /// First of the forty free-text slots. It has no link to other members and only stores a
        /// value and reports the change.
        /// </summary>
        [DataMemberAttribute()]
        public string Especial_01
        {
            get
            {
                return this._Especial_01;
            }
            set
            {
                // String != compares text, not instances, so assigning equal text from another
                // string object is a no-op. Null and the empty string count as different values,
                // so switching between them raises the event and can mark the entity Modified.
                if ((this._Especial_01 != value))
                {
                    this._Especial_01 = value;
                    this.OnPropertyChanged("Especial_01");
                }
            }
        }
        
        /// <summary>
        /// Especial_02 through Especial_40 repeat Especial_01's pattern exactly, each naming itself
        /// in the event it raises.
        /// </summary>
        [DataMemberAttribute()]
        public string Especial_02
        {
            get
            {
                return this._Especial_02;
            }
            set
            {
                if ((this._Especial_02 != value))
                {
                    this._Especial_02 = value;
                    this.OnPropertyChanged("Especial_02");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_03
        {
            get
            {
                return this._Especial_03;
            }
            set
            {
                if ((this._Especial_03 != value))
                {
                    this._Especial_03 = value;
                    this.OnPropertyChanged("Especial_03");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_04
        {
            get
            {
                return this._Especial_04;
            }
            set
            {
                if ((this._Especial_04 != value))
                {
                    this._Especial_04 = value;
                    this.OnPropertyChanged("Especial_04");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_05
        {
            get
            {
                return this._Especial_05;
            }
            set
            {
                if ((this._Especial_05 != value))
                {
                    this._Especial_05 = value;
                    this.OnPropertyChanged("Especial_05");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_06
        {
            get
            {
                return this._Especial_06;
            }
            set
            {
                if ((this._Especial_06 != value))
                {
                    this._Especial_06 = value;
                    this.OnPropertyChanged("Especial_06");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_07
        {
            get
            {
                return this._Especial_07;
            }
            set
            {
                if ((this._Especial_07 != value))
                {
                    this._Especial_07 = value;
                    this.OnPropertyChanged("Especial_07");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_08
        {
            get
            {
                return this._Especial_08;
            }
            set
            {
                if ((this._Especial_08 != value))
                {
                    this._Especial_08 = value;
                    this.OnPropertyChanged("Especial_08");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_09
        {
            get
            {
                return this._Especial_09;
            }
            set
            {
                if ((this._Especial_09 != value))
                {
                    this._Especial_09 = value;
                    this.OnPropertyChanged("Especial_09");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_10
        {
            get
            {
                return this._Especial_10;
            }
            set
            {
                if ((this._Especial_10 != value))
                {
                    this._Especial_10 = value;
                    this.OnPropertyChanged("Especial_10");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_11
        {
            get
            {
                return this._Especial_11;
            }
            set
            {
                if ((this._Especial_11 != value))
                {
                    this._Especial_11 = value;
                    this.OnPropertyChanged("Especial_11");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_12
        {
            get
            {
                return this._Especial_12;
            }
            set
            {
                if ((this._Especial_12 != value))
                {
                    this._Especial_12 = value;
                    this.OnPropertyChanged("Especial_12");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_13
        {
            get
            {
                return this._Especial_13;
            }
            set
            {
                if ((this._Especial_13 != value))
                {
                    this._Especial_13 = value;
                    this.OnPropertyChanged("Especial_13");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_14
        {
            get
            {
                return this._Especial_14;
            }
            set
            {
                if ((this._Especial_14 != value))
                {
                    this._Especial_14 = value;
                    this.OnPropertyChanged("Especial_14");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_15
        {
            get
            {
                return this._Especial_15;
            }
            set
            {
                if ((this._Especial_15 != value))
                {
                    this._Especial_15 = value;
                    this.OnPropertyChanged("Especial_15");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_16
        {
            get
            {
                return this._Especial_16;
            }
            set
            {
                if ((this._Especial_16 != value))
                {
                    this._Especial_16 = value;
                    this.OnPropertyChanged("Especial_16");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_17
        {
            get
            {
                return this._Especial_17;
            }
            set
            {
                if ((this._Especial_17 != value))
                {
                    this._Especial_17 = value;
                    this.OnPropertyChanged("Especial_17");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_18
        {
            get
            {
                return this._Especial_18;
            }
            set
            {
                if ((this._Especial_18 != value))
                {
                    this._Especial_18 = value;
                    this.OnPropertyChanged("Especial_18");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_19
        {
            get
            {
                return this._Especial_19;
            }
            set
            {
                if ((this._Especial_19 != value))
                {
                    this._Especial_19 = value;
                    this.OnPropertyChanged("Especial_19");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_20
        {
            get
            {
                return this._Especial_20;
            }
            set
            {
                if ((this._Especial_20 != value))
                {
                    this._Especial_20 = value;
                    this.OnPropertyChanged("Especial_20");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_21
        {
            get
            {
                return this._Especial_21;
            }
            set
            {
                if ((this._Especial_21 != value))
                {
                    this._Especial_21 = value;
                    this.OnPropertyChanged("Especial_21");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_22
        {
            get
            {
                return this._Especial_22;
            }
            set
            {
                if ((this._Especial_22 != value))
                {
                    this._Especial_22 = value;
                    this.OnPropertyChanged("Especial_22");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_23
        {
            get
            {
                return this._Especial_23;
            }
            set
            {
                if ((this._Especial_23 != value))
                {
                    this._Especial_23 = value;
                    this.OnPropertyChanged("Especial_23");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_24
        {
            get
            {
                return this._Especial_24;
            }
            set
            {
                if ((this._Especial_24 != value))
                {
                    this._Especial_24 = value;
                    this.OnPropertyChanged("Especial_24");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_25
        {
            get
            {
                return this._Especial_25;
            }
            set
            {
                if ((this._Especial_25 != value))
                {
                    this._Especial_25 = value;
                    this.OnPropertyChanged("Especial_25");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_26
        {
            get
            {
                return this._Especial_26;
            }
            set
            {
                if ((this._Especial_26 != value))
                {
                    this._Especial_26 = value;
                    this.OnPropertyChanged("Especial_26");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_27
        {
            get
            {
                return this._Especial_27;
            }
            set
            {
                if ((this._Especial_27 != value))
                {
                    this._Especial_27 = value;
                    this.OnPropertyChanged("Especial_27");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_28
        {
            get
            {
                return this._Especial_28;
            }
            set
            {
                if ((this._Especial_28 != value))
                {
                    this._Especial_28 = value;
                    this.OnPropertyChanged("Especial_28");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_29
        {
            get
            {
                return this._Especial_29;
            }
            set
            {
                if ((this._Especial_29 != value))
                {
                    this._Especial_29 = value;
                    this.OnPropertyChanged("Especial_29");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_30
        {
            get
            {
                return this._Especial_30;
            }
            set
            {
                if ((this._Especial_30 != value))
                {
                    this._Especial_30 = value;
                    this.OnPropertyChanged("Especial_30");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_31
        {
            get
            {
                return this._Especial_31;
            }
            set
            {
                if ((this._Especial_31 != value))
                {
                    this._Especial_31 = value;
                    this.OnPropertyChanged("Especial_31");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_32
        {
            get
            {
                return this._Especial_32;
            }
            set
            {
                if ((this._Especial_32 != value))
                {
                    this._Especial_32 = value;
                    this.OnPropertyChanged("Especial_32");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_33
        {
            get
            {
                return this._Especial_33;
            }
            set
            {
                if ((this._Especial_33 != value))
                {
                    this._Especial_33 = value;
                    this.OnPropertyChanged("Especial_33");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_34
        {
            get
            {
                return this._Especial_34;
            }
            set
            {
                if ((this._Especial_34 != value))
                {
                    this._Especial_34 = value;
                    this.OnPropertyChanged("Especial_34");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_35
        {
            get
            {
                return this._Especial_35;
            }
            set
            {
                if ((this._Especial_35 != value))
                {
                    this._Especial_35 = value;
                    this.OnPropertyChanged("Especial_35");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_36
        {
            get
            {
                return this._Especial_36;
            }
            set
            {
                if ((this._Especial_36 != value))
                {
                    this._Especial_36 = value;
                    this.OnPropertyChanged("Especial_36");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_37
        {
            get
            {
                return this._Especial_37;
            }
            set
            {
                if ((this._Especial_37 != value))
                {
                    this._Especial_37 = value;
                    this.OnPropertyChanged("Especial_37");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_38
        {
            get
            {
                return this._Especial_38;
            }
            set
            {
                if ((this._Especial_38 != value))
                {
                    this._Especial_38 = value;
                    this.OnPropertyChanged("Especial_38");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Especial_39
        {
            get
            {
                return this._Especial_39;
            }
            set
            {
                if ((this._Especial_39 != value))
                {
                    this._Especial_39 = value;
                    this.OnPropertyChanged("Especial_39");
                }
            }
        }
        
        /// <summary>
        /// Last slot. Code that walks the slots by number stops at 40, since no Especial_41 member
        /// exists.
        /// </summary>
        [DataMemberAttribute()]
        public string Especial_40
        {
            get
            {
                return this._Especial_40;
            }
            set
            {
                if ((this._Especial_40 != value))
                {
                    this._Especial_40 = value;
                    this.OnPropertyChanged("Especial_40");
                }
            }
        }
        
        /// <summary>
        /// Navigation side of the one-to-one link. Assigning it also rewrites the header's
        /// EncabezadosEspecial and this entity's IdEncab.
        /// </summary>
        [DataMemberAttribute()]
        public Encabezados Encabezados
        {
            get
            {
                return this._Encabezados;
            }
            set
            {
                // Reassigning the header already linked does nothing, so no fixup runs and no
                // event is raised.
                if ((this._Encabezados != value))
                {
                    // The old header is kept before the field is overwritten, because
                    // FixupEncabezados needs it to clear that header's back-reference.
                    Encabezados previousValue = this._Encabezados;
                    this._Encabezados = value;
                    // Fixup runs before this property's event, so handlers see IdEncab already
                    // synced. Example: linking a header with IdEncab 9 while IdEncab is 0 raises
                    // "IdEncab" (0 to 9) first, then "Encabezados".
                    FixupEncabezados(previousValue);
                    this.OnPropertyChanged("Encabezados");
                }
            }
        }
        
        /// <summary>
        /// Shared by every data setter. Each one passes its own name explicitly, so the
        /// CallerMemberName default is not relied on here.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName()] string propertyName = null)
        {
            // Added and Deleted are kept as they are, so a new or removed entity is not downgraded
            // to an update. Any other state becomes Modified, even when handlers or tracking might
            // later treat the change as irrelevant.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                // Reading ChangeTracker here creates a tracker if none exists, so the first change
                // always has somewhere to record state.
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }

            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot leave the call working on a null delegate.
            var handler = _propertyChanged;
            if (handler != null)
            {
               // The sender is this entity, and the name is the property whose value changed.
               handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference. The class exposes no public PropertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// Private delegate behind the interface event. It is not a data member, so subscriptions
        /// are not serialized with the entity.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Serialized with the entity, so a tracker's state can travel with it.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The getter never returns null. If null is assigned, the next read creates a new
                // tracker and the earlier state is lost.
                if ((_ChangeTracker == null))
                {
                    _ChangeTracker = new ObjectChangeTracker();
                }
                return _ChangeTracker;
            }
            set
            {
                // Replacing the tracker does not call OnPropertyChanged, so swapping trackers
                // neither marks the entity Modified nor raises an event.
                _ChangeTracker = value;
            }
        }
        
        /// <summary>
        /// Readable by derived classes but set only by the two serialization callbacks below.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return _IsDeserializing;
            }
            private set
            {
                _IsDeserializing = value;
            }
        }

        /// <summary>
        /// The serializer calls this before filling any member, so the IdEncab and Encabezados
        /// setters skip link maintenance while values are restored.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// Called once every member is restored. After this, setters maintain the link again, and
        /// the tracker (restored or newly created) has tracking turned on.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Keeps both ends of the one-to-one link consistent after Encabezados changes.
        /// previousValue is the header that was linked before the assignment.
        /// </summary>
        private void FixupEncabezados(Encabezados previousValue)
        {
            // During deserialization the link is left exactly as it arrives from the stream and
            // not rebuilt here.
            if (this.IsDeserializing)
            {
                return;
            }

            // The old header is detached only if it still points back at this entity. A header
            // already repointed to another entity keeps that entity.
            if ((previousValue != null))
            {
                if ((previousValue.EncabezadosEspecial != null))
                {
                    EncabezadosEspecial oldRelatedGeneratedEntity = previousValue.EncabezadosEspecial;
                    EncabezadosEspecial currentEntity = this;
                    // Only a back-reference to this same instance is cleared.
                    if ((oldRelatedGeneratedEntity == currentEntity))
                    {
                        previousValue.EncabezadosEspecial = null;
                    }
                }
            }
            // When unlinking to null this block is skipped, so IdEncab keeps its last value and
            // only the back-reference is cleared.
            if ((this.Encabezados != null))
            {
                this.Encabezados.EncabezadosEspecial = this;
                // The key is copied after linking, so the IdEncab setter finds Encabezados.IdEncab
                // equal to the new value and does not undo the link it just made.
                this.IdEncab = this.Encabezados.IdEncab;
            }
        }
    }
}
