/*
 * Represents an inventory's twenty special string fields plus a one-to-one link to its Inventarios
 * parent, kept consistent on both sides. Every setter that really changes a value goes through
 * OnPropertyChanged, which marks the ChangeTracker Modified unless the entity is Added or Deleted,
 * and then raises PropertyChanged. Assigning Inventarios runs FixupInventarios, which unlinks the
 * old parent, points the new parent back at this entity and copies its IdInventario. During
 * DataContract deserialization, IsDeserializing suppresses both the fixup and the key check in the
 * IdInventario setter, so the graph is restored as it was serialized.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    [DataContract(IsReference=true)]
    public partial class Inventarios_Especial : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// The IdInventario setter clears Inventarios when the new key differs from the attached
        /// parent's key, which runs FixupInventarios. For example, with a parent whose key is 5,
        /// setting 7 detaches the parent and then stores 7. When FixupInventarios itself copies the
        /// parent's key, the keys match, so the parent stays attached.
        /// </summary>
        private int _idInventario;
        [DataMember]
        public int IdInventario {get { return _idInventario; }set { if(_idInventario != value) { if(!IsDeserializing && Inventarios != null && Inventarios.IdInventario != value) { Inventarios = null; } _idInventario = value; OnPropertyChanged("IdInventario"); }}}
        /// <summary>
        /// Especial_01 through Especial_20 share one pattern: string != compares contents, so
        /// assigning an equal string neither notifies nor marks the entity Modified, while null and
        /// "" count as different values.
        /// </summary>
        private string _especial_01;
        [DataMember]
        public string Especial_01
        {
            get { return _especial_01; }
            set
            {
                if (_especial_01 != value)
                {
                    _especial_01 = value;
                    OnPropertyChanged("Especial_01");
                }
            }
        }
        private string _especial_02;
        [DataMember]
        public string Especial_02
        {
            get { return _especial_02; }
            set
            {
                if (_especial_02 != value)
                {
                    _especial_02 = value;
                    OnPropertyChanged("Especial_02");
                }
            }
        }
        private string _especial_03;
        [DataMember]
        public string Especial_03
        {
            get { return _especial_03; }
            set
            {
                if (_especial_03 != value)
                {
                    _especial_03 = value;
                    OnPropertyChanged("Especial_03");
                }
            }
        }
        private string _especial_04;
        [DataMember]
        public string Especial_04
        {
            get { return _especial_04; }
            set
            {
                if (_especial_04 != value)
                {
                    _especial_04 = value;
                    OnPropertyChanged("Especial_04");
                }
            }
        }
        private string _especial_05;
        [DataMember]
        public string Especial_05
        {
            get { return _especial_05; }
            set
            {
                if (_especial_05 != value)
                {
                    _especial_05 = value;
                    OnPropertyChanged("Especial_05");
                }
            }
        }
        private string _especial_06;
        [DataMember]
        public string Especial_06
        {
            get { return _especial_06; }
            set
            {
                if (_especial_06 != value)
                {
                    _especial_06 = value;
                    OnPropertyChanged("Especial_06");
                }
            }
        }
        private string _especial_07;
        [DataMember]
        public string Especial_07
        {
            get { return _especial_07; }
            set
            {
                if (_especial_07 != value)
                {
                    _especial_07 = value;
                    OnPropertyChanged("Especial_07");
                }
            }
        }
        private string _especial_08;
        [DataMember]
        public string Especial_08
        {
            get { return _especial_08; }
            set
            {
                if (_especial_08 != value)
                {
                    _especial_08 = value;
                    OnPropertyChanged("Especial_08");
                }
            }
        }
        private string _especial_09;
        [DataMember]
        public string Especial_09
        {
            get { return _especial_09; }
            set
            {
                if (_especial_09 != value)
                {
                    _especial_09 = value;
                    OnPropertyChanged("Especial_09");
                }
            }
        }
        private string _especial_10;
        [DataMember]
        public string Especial_10
        {
            get { return _especial_10; }
            set
            {
                if (_especial_10 != value)
                {
                    _especial_10 = value;
                    OnPropertyChanged("Especial_10");
                }
            }
        }
        private string _especial_11;
        [DataMember]
        public string Especial_11
        {
            get { return _especial_11; }
            set
            {
                if (_especial_11 != value)
                {
                    _especial_11 = value;
                    OnPropertyChanged("Especial_11");
                }
            }
        }
        private string _especial_12;
        [DataMember]
        public string Especial_12
        {
            get { return _especial_12; }
            set
            {
                if (_especial_12 != value)
                {
                    _especial_12 = value;
                    OnPropertyChanged("Especial_12");
                }
            }
        }
        private string _especial_13;
        [DataMember]
        public string Especial_13
        {
            get { return _especial_13; }
            set
            {
                if (_especial_13 != value)
                {
                    _especial_13 = value;
                    OnPropertyChanged("Especial_13");
                }
            }
        }
        private string _especial_14;
        [DataMember]
        public string Especial_14
        {
            get { return _especial_14; }
            set
            {
                if (_especial_14 != value)
                {
                    _especial_14 = value;
                    OnPropertyChanged("Especial_14");
                }
            }
        }
        private string _especial_15;
        [DataMember]
        public string Especial_15
        {
            get { return _especial_15; }
            set
            {
                if (_especial_15 != value)
                {
                    _especial_15 = value;
                    OnPropertyChanged("Especial_15");
                }
            }
        }
        private string _especial_16;
        [DataMember]
        public string Especial_16
        {
            get { return _especial_16; }
            set
            {
                if (_especial_16 != value)
                {
                    _especial_16 = value;
                    OnPropertyChanged("Especial_16");
                }
            }
        }
        private string _especial_17;
        [DataMember]
        public string Especial_17
        {
            get { return _especial_17; }
            set
            {
                if (_especial_17 != value)
                {
                    _especial_17 = value;
                    OnPropertyChanged("Especial_17");
                }
            }
        }
        private string _especial_18;
        [DataMember]
        public string Especial_18
        {
            get { return _especial_18; }
            set
            {
                if (_especial_18 != value)
                {
                    _especial_18 = value;
                    OnPropertyChanged("Especial_18");
                }
            }
        }
        private string _especial_19;
        [DataMember]
        public string Especial_19
        {
            get { return _especial_19; }
            set
            {
                if (_especial_19 != value)
                {
                    _especial_19 = value;
                    OnPropertyChanged("Especial_19");
                }
            }
        }
        private string _especial_20;
        [DataMember]
        public string Especial_20
        {
            get { return _especial_20; }
            set
            {
                if (_especial_20 != value)
                {
                    _especial_20 = value;
                    OnPropertyChanged("Especial_20");
                }
            }
        }

        #endregion



        #region Navigation Properties
        private Inventarios _inventarios;
        [DataMember]
        public Inventarios Inventarios
        {
            get { return _inventarios; }
            set
            {
                // The comparison is by reference, so assigning a different Inventarios instance
                // with identical data still counts as a change and triggers the fixup.
                if (!ReferenceEquals(_inventarios, value))
                {
                    // The old parent is kept so FixupInventarios can clear its back-reference.
                    var previousValue = _inventarios;
                    _inventarios = value;
                    // The fixup runs before the notification, so handlers of "Inventarios" already
                    // see both sides linked and IdInventario updated (which raised its own
                    // notification first).
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Marks the state and then notifies. For example, Unchanged or Modified becomes Modified,
        /// while Added and Deleted are kept, so a new or removed entity is never downgraded. The
        /// state is updated even when no handler is subscribed, and reading ChangeTracker here can
        /// create the tracker on first use.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            

                // The handler is copied to a local before the null check, so an unsubscribe
                // between the check and the call cannot leave a null delegate to invoke.
                var handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            
        }
        /// <summary>
        /// Explicit interface implementation, so outside code can subscribe only through an
        /// INotifyPropertyChanged reference; the private event below stores the handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
        private event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region ChangeTracking
        /// <summary>
        /// Serialized with the entity, so its state travels with it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so the getter never returns null; assigning null just causes a
                // fresh tracker on the next read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion

        /// <summary>
        /// Runs before the serializer assigns members through the setters, so the link logic in
        /// those setters is skipped while fields arrive in stream order.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once all members are in place, so later assignments run the fixups again.
            IsDeserializing = false;
            // Set on every deserialized instance, whatever value was serialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Fixup method for Inventarios
        private void FixupInventarios(Inventarios previousValue)
        {
            // While deserializing, both ends arrive from the stream already linked, so rewriting
            // them here would only interfere.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                // The old parent is cleared only if it still points here; if it has already been
                // linked to another Inventarios_Especial, that link is left alone.
                if (ReferenceEquals(previousValue.Inventarios_Especial, this))
                {
                    previousValue.Inventarios_Especial = null;
                }
            }

            // When the parent is set to null, the old parent is unlinked and IdInventario keeps
            // its last value.
            if (Inventarios != null)
            {
                Inventarios.Inventarios_Especial = this;
                // Copies the parent's key, e.g. a parent with key 12 gives IdInventario 12.
                // Because the keys match, the IdInventario setter does not detach the parent.
                IdInventario = Inventarios.IdInventario;
            }
        }
    }
}
