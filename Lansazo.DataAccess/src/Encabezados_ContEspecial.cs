/*
 * Defines a data-contract entity that tracks its own changes, plus a plain copy of it. The entity
 * holds an integer key, twenty optional text slots and a reference to one Encabezados_Cont. Each
 * setter that really changes a value calls OnPropertyChanged, which moves the lazily created
 * ObjectChangeTracker to Modified unless it is Added or Deleted, then raises PropertyChanged. The
 * key and the reference are kept in step: assigning a reference copies its IdEncabCont into the
 * key, and assigning a key that differs from the reference's key drops the reference. Both sync
 * steps are skipped while the OnDeserializing/OnDeserialized callbacks mark the object as
 * deserializing. Encabezados_ContEspecial_NoRef has the same data shape with plain fields and no
 * notification, tracking or sync.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    [DataContractAttribute(IsReference=true)]
    public partial class Encabezados_ContEspecial : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Propiedades de clase
        /// <summary>
        /// Key of this row, meant to match Encabezados_Cont.IdEncabCont whenever that reference is
        /// set; it stays 0 until assigned.
        /// </summary>
        private int _idEncabCont;
        /// <summary>
        /// The twenty text slots all start null and have no length or content checks on this side.
        /// </summary>
        private string _especial_01;
        private string _especial_02;
        private string _especial_03;
        private string _especial_04;
        private string _especial_05;
        private string _especial_06;
        private string _especial_07;
        private string _especial_08;
        private string _especial_09;
        private string _especial_10;
        private string _especial_11;
        private string _especial_12;
        private string _especial_13;
        private string _especial_14;
        private string _especial_15;
        private string _especial_16;
        private string _especial_17;
        private string _especial_18;
        private string _especial_19;
        private string _especial_20;
        /// <summary>
        /// Backing field for the navigation reference; only the Encabezados_Cont setter writes it,
        /// so sync with the key always runs through that setter.
        /// </summary>
        private Encabezados_Cont _encabezados_Cont;
        /// <summary>
        /// May stay null until ChangeTracker is first read, because the getter creates the tracker
        /// on demand.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the association sync
        /// logic reads it.
        /// </summary>
        private bool _isDeserializing;
        
        /// <summary>
        /// Leaves all state at defaults: key 0, slots null, no reference and no tracker until one
        /// is first needed.
        /// </summary>
        public Encabezados_ContEspecial()
        {
        }
        
        [DataMemberAttribute()]
        public int IdEncabCont
        {
            get
            {
                return this._idEncabCont;
            }
            set
            {
                // Assigning the current key again raises no event and leaves the tracker state as
                // it is.
                if ((this._idEncabCont != value))
                {
                    // During deserialization the key and the reference can arrive in either order,
                    // so the mismatch check is skipped to avoid dropping a reference that was just
                    // read.
                    if ((this.IsDeserializing == false))
                    {
                        if ((this.Encabezados_Cont != null))
                        {
                            // Example: the reference has IdEncabCont 5. Setting the key to 7
                            // clears the reference, while setting it to 5 keeps it. Clearing runs
                            // through the Encabezados_Cont setter, so listeners get a change for
                            // Encabezados_Cont before the change for IdEncabCont.
                            if ((this.Encabezados_Cont.IdEncabCont != value))
                            {
                                this.Encabezados_Cont = null;
                            }
                        }
                    }
                    // The field is written after the reference is cleared.
                    // OnEncabezados_ContChanged then sees a null reference and does not copy the
                    // old key back.
                    this._idEncabCont = value;
                    this.OnPropertyChanged("IdEncabCont");
                }
            }
        }
        
        /// <summary>
        /// Every SpecialTextNN property follows this pattern. With no Name on DataMember, the
        /// serialized member name is the property name, not the field name.
        /// </summary>
        [DataMemberAttribute()]
        public string SpecialText01
        {
            get
            {
                return this._especial_01;
            }
            set
            {
                // String != compares content, so assigning an equal string in another instance is
                // not a change. Null to "" is a change and marks the entity Modified.
                if ((this._especial_01 != value))
                {
                    this._especial_01 = value;
                    this.OnPropertyChanged("SpecialText01");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as SpecialText01, applied to the second slot.
        /// </summary>
        [DataMemberAttribute()]
        public string SpecialText02
        {
            get
            {
                return this._especial_02;
            }
            set
            {
                if ((this._especial_02 != value))
                {
                    this._especial_02 = value;
                    this.OnPropertyChanged("SpecialText02");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText03
        {
            get
            {
                return this._especial_03;
            }
            set
            {
                if ((this._especial_03 != value))
                {
                    this._especial_03 = value;
                    this.OnPropertyChanged("SpecialText03");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText04
        {
            get
            {
                return this._especial_04;
            }
            set
            {
                if ((this._especial_04 != value))
                {
                    this._especial_04 = value;
                    this.OnPropertyChanged("SpecialText04");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText05
        {
            get
            {
                return this._especial_05;
            }
            set
            {
                if ((this._especial_05 != value))
                {
                    this._especial_05 = value;
                    this.OnPropertyChanged("SpecialText05");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText06
        {
            get
            {
                return this._especial_06;
            }
            set
            {
                if ((this._especial_06 != value))
                {
                    this._especial_06 = value;
                    this.OnPropertyChanged("SpecialText06");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText07
        {
            get
            {
                return this._especial_07;
            }
            set
            {
                if ((this._especial_07 != value))
                {
                    this._especial_07 = value;
                    this.OnPropertyChanged("SpecialText07");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText08
        {
            get
            {
                return this._especial_08;
            }
            set
            {
                if ((this._especial_08 != value))
                {
                    this._especial_08 = value;
                    this.OnPropertyChanged("SpecialText08");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText09
        {
            get
            {
                return this._especial_09;
            }
            set
            {
                if ((this._especial_09 != value))
                {
                    this._especial_09 = value;
                    this.OnPropertyChanged("SpecialText09");
                }
            }
        }
        
        /// <summary>
        /// Same compare, assign and notify steps as the other slots. A call that does not change
        /// the value never touches the tracker.
        /// </summary>
        [DataMemberAttribute()]
        public string SpecialText10
        {
            get
            {
                return this._especial_10;
            }
            set
            {
                if ((this._especial_10 != value))
                {
                    this._especial_10 = value;
                    this.OnPropertyChanged("SpecialText10");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText11
        {
            get
            {
                return this._especial_11;
            }
            set
            {
                if ((this._especial_11 != value))
                {
                    this._especial_11 = value;
                    this.OnPropertyChanged("SpecialText11");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText12
        {
            get
            {
                return this._especial_12;
            }
            set
            {
                if ((this._especial_12 != value))
                {
                    this._especial_12 = value;
                    this.OnPropertyChanged("SpecialText12");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText13
        {
            get
            {
                return this._especial_13;
            }
            set
            {
                if ((this._especial_13 != value))
                {
                    this._especial_13 = value;
                    this.OnPropertyChanged("SpecialText13");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText14
        {
            get
            {
                return this._especial_14;
            }
            set
            {
                if ((this._especial_14 != value))
                {
                    this._especial_14 = value;
                    this.OnPropertyChanged("SpecialText14");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText15
        {
            get
            {
                return this._especial_15;
            }
            set
            {
                if ((this._especial_15 != value))
                {
                    this._especial_15 = value;
                    this.OnPropertyChanged("SpecialText15");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText16
        {
            get
            {
                return this._especial_16;
            }
            set
            {
                if ((this._especial_16 != value))
                {
                    this._especial_16 = value;
                    this.OnPropertyChanged("SpecialText16");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText17
        {
            get
            {
                return this._especial_17;
            }
            set
            {
                if ((this._especial_17 != value))
                {
                    this._especial_17 = value;
                    this.OnPropertyChanged("SpecialText17");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText18
        {
            get
            {
                return this._especial_18;
            }
            set
            {
                if ((this._especial_18 != value))
                {
                    this._especial_18 = value;
                    this.OnPropertyChanged("SpecialText18");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SpecialText19
        {
            get
            {
                return this._especial_19;
            }
            set
            {
                if ((this._especial_19 != value))
                {
                    this._especial_19 = value;
                    this.OnPropertyChanged("SpecialText19");
                }
            }
        }
        
        /// <summary>
        /// Last of the twenty slots. Any added slot needs its own field, this setter pattern and a
        /// matching member in the NoRef class to keep both shapes aligned.
        /// </summary>
        [DataMemberAttribute()]
        public string SpecialText20
        {
            get
            {
                return this._especial_20;
            }
            set
            {
                if ((this._especial_20 != value))
                {
                    this._especial_20 = value;
                    this.OnPropertyChanged("SpecialText20");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the owning header. Setting it also sets IdEncabCont through
        /// OnEncabezados_ContChanged, except during deserialization.
        /// </summary>
        [DataMemberAttribute()]
        public Encabezados_Cont Encabezados_Cont
        {
            get
            {
                return this._encabezados_Cont;
            }
            set
            {
                // The check compares references, not keys. A different instance that carries the
                // same key still counts as a change, marks the entity Modified and raises the
                // event.
                if ((object.ReferenceEquals(this._encabezados_Cont, value) == false))
                {
                    Encabezados_Cont previousValue = this._encabezados_Cont;
                    this._encabezados_Cont = value;
                    // PropertyChanged for Encabezados_Cont fires before the key sync, so handlers
                    // see the new reference while IdEncabCont may still hold the old key.
                    this.OnPropertyChanged("Encabezados_Cont");
                    // Receives the old reference, which is captured before the field is
                    // overwritten.
                    this.OnEncabezados_ContChanged(previousValue);
                }
            }
        }
        #endregion
        
        #region INotifyPropertyChanged
        
        /// <summary>
        /// Each setter here passes its name explicitly. CallerMemberName fills the name only when a
        /// caller leaves the argument out.
        /// </summary>
        protected void OnPropertyChanged(
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists. Unchanged or Modified
            // becomes Modified, while Added and Deleted are kept. This also runs for values set
            // during deserialization, because IsDeserializing is not checked here.
            if (((this.ChangeTracker.State != EntityStateLocal.Added) 
                        && (this.ChangeTracker.State != EntityStateLocal.Deleted)))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the event field is null, so the check avoids a
            // NullReferenceException. The tracker state is still updated.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Explicit implementation, so subscribing requires a cast to INotifyPropertyChanged. Add
        /// and remove forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Private field-like event. Only OnPropertyChanged raises it, and only the explicit
        /// interface accessors attach or detach handlers.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #endregion
        
        #region ChangeTracking
        
        #region ObjectState
        
        /// <summary>
        /// Serialized with the entity, so tracking state travels with it. The getter never returns
        /// null: after the setter stores null, the next read creates a new tracker with default
        /// state.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }
        
        /// <summary>
        /// Protected getter so derived partial code can test it. The setter is private, so only the
        /// deserialization callbacks change the flag.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }
        
        /// <summary>
        /// The serializer calls this before any data member is set. From then on, key and reference
        /// assignments skip their sync logic.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// Called after every member has been read. It ends the deserializing phase and turns
        /// change tracking on, creating a tracker if the payload had none.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Associations
        
        /// <summary>
        /// Keeps the key in step after the reference changes. Example: assigning a header whose
        /// IdEncabCont is 12 calls the IdEncabCont setter with 12. That setter finds the
        /// reference's key equal, so it keeps the reference and only raises a change if the key was
        /// not already 12.
        /// </summary>
        private void OnEncabezados_ContChanged(Encabezados_Cont previousValue)
        {
            // While deserializing, the key comes straight from the payload instead of from the
            // reference.
            if ((this.IsDeserializing == false))
            {
                // Setting the reference to null leaves IdEncabCont unchanged, so the old key
                // remains.
                if ((this.Encabezados_Cont != null))
                {
                    this.IdEncabCont = this.Encabezados_Cont.IdEncabCont;
                }
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Plain data holder with the same members as Encabezados_ContEspecial. It has no data
    /// contract, change notification, change tracking or key/reference sync, so every setter just
    /// stores the value.
    /// </summary>
    public class Encabezados_ContEspecial_NoRef
    {
        #region Primitive Properties
        /// <summary>
        /// Nothing ties this key to _Encabezados_Cont, so the two can disagree unless the caller
        /// sets both.
        /// </summary>
        private int _IdEncabCont;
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
        /// <summary>
        /// Refers to the NoRef header type, keeping a graph of these objects separate from the
        /// tracked entity types.
        /// </summary>
        private Encabezados_Cont_NoRef _Encabezados_Cont;
        
        /// <summary>
        /// Plain assignment: no equality check and no side effects, unlike the tracked entity's
        /// setter.
        /// </summary>
        public int IdEncabCont
        {
            get
            {
                return this._IdEncabCont;
            }
            set
            {
                this._IdEncabCont = value;
            }
        }
        
        /// <summary>
        /// Every SpecialTextNN here stores the value as given, including null, and does no
        /// comparison.
        /// </summary>
        public string SpecialText01
        {
            get
            {
                return this._Especial_01;
            }
            set
            {
                this._Especial_01 = value;
            }
        }
        
        public string SpecialText02
        {
            get
            {
                return this._Especial_02;
            }
            set
            {
                this._Especial_02 = value;
            }
        }
        
        public string SpecialText03
        {
            get
            {
                return this._Especial_03;
            }
            set
            {
                this._Especial_03 = value;
            }
        }
        
        public string SpecialText04
        {
            get
            {
                return this._Especial_04;
            }
            set
            {
                this._Especial_04 = value;
            }
        }
        
        public string SpecialText05
        {
            get
            {
                return this._Especial_05;
            }
            set
            {
                this._Especial_05 = value;
            }
        }
        
        public string SpecialText06
        {
            get
            {
                return this._Especial_06;
            }
            set
            {
                this._Especial_06 = value;
            }
        }
        
        public string SpecialText07
        {
            get
            {
                return this._Especial_07;
            }
            set
            {
                this._Especial_07 = value;
            }
        }
        
        public string SpecialText08
        {
            get
            {
                return this._Especial_08;
            }
            set
            {
                this._Especial_08 = value;
            }
        }
        
        public string SpecialText09
        {
            get
            {
                return this._Especial_09;
            }
            set
            {
                this._Especial_09 = value;
            }
        }
        
        public string SpecialText10
        {
            get
            {
                return this._Especial_10;
            }
            set
            {
                this._Especial_10 = value;
            }
        }
        
        public string SpecialText11
        {
            get
            {
                return this._Especial_11;
            }
            set
            {
                this._Especial_11 = value;
            }
        }
        
        public string SpecialText12
        {
            get
            {
                return this._Especial_12;
            }
            set
            {
                this._Especial_12 = value;
            }
        }
        
        public string SpecialText13
        {
            get
            {
                return this._Especial_13;
            }
            set
            {
                this._Especial_13 = value;
            }
        }
        
        public string SpecialText14
        {
            get
            {
                return this._Especial_14;
            }
            set
            {
                this._Especial_14 = value;
            }
        }
        
        public string SpecialText15
        {
            get
            {
                return this._Especial_15;
            }
            set
            {
                this._Especial_15 = value;
            }
        }
        
        public string SpecialText16
        {
            get
            {
                return this._Especial_16;
            }
            set
            {
                this._Especial_16 = value;
            }
        }
        
        public string SpecialText17
        {
            get
            {
                return this._Especial_17;
            }
            set
            {
                this._Especial_17 = value;
            }
        }
        
        public string SpecialText18
        {
            get
            {
                return this._Especial_18;
            }
            set
            {
                this._Especial_18 = value;
            }
        }
        
        public string SpecialText19
        {
            get
            {
                return this._Especial_19;
            }
            set
            {
                this._Especial_19 = value;
            }
        }
        
        public string SpecialText20
        {
            get
            {
                return this._Especial_20;
            }
            set
            {
                this._Especial_20 = value;
            }
        }
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Virtual, so a derived type can override the getter or setter. Setting it does not touch
        /// IdEncabCont.
        /// </summary>
        public virtual Encabezados_Cont_NoRef Encabezados_Cont
        {
            get
            {
                return this._Encabezados_Cont;
            }
            set
            {
                this._Encabezados_Cont = value;
            }
        }

        #endregion
    }
}
