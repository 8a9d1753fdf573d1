/*
 * Change-tracked, serializable form of a value row that is tied to its owning key entity. Each
 * property setter compares the new value with the stored one. Only on a change does it store the
 * value and call ChangeNotifier5.RaisePropertyChanged with a name taken from StringLookup.
 * Changing IdKey can drop a linked key whose id no longer matches, and assigning the key object
 * hands the old key to RelationRemover.Fixup. FixupInterfaces_Llaves moves this row between two
 * keys' value collections and copies the key id, doing nothing while TrackingState reports
 * deserializing.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;

    /// <summary>
    /// IsReference makes DataContractSerializer keep object identity, so a row and a key that point
    /// to each other serialize as a shared graph instead of looping.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Interfaces_LlavesValores : IObjectWithEstate, INotifyPropertyChanged
    {
        private int idKeyValue;
        private int idKey;
        private string valores;
        private Interfaces_Llaves interfacesLlaves;
        private PropertyChangedEventHandler propertyChangedHandler;
        private ObjectChangeTracker changeTracker;
        private bool isDeserializing;

        public Interfaces_LlavesValores()
        {
        }

        [DataMember]
        public int IdKeyValue
        {
            get
            {
                return this.idKeyValue;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this.idKeyValue))
                {
                    this.idKeyValue = value;
                    ChangeNotifier5.RaisePropertyChanged(this, StringLookup.GetString(32737));
                }
            }
        }

        [DataMember]
        public int IdKey
        {
            get
            {
                return this.idKey;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this.idKey))
                {
                    if (!TrackingState.IsDeserializing(this))
                    {
                        // For example, if the linked key has id 3, a new IdKey of 7 clears the
                        // link and a new IdKey of 3 keeps it. This check is skipped while
                        // deserializing.
                        if ((KeyAccessor.GetInterfacesLlaves(this) != null) && (KeyIdReader.GetIdKey(KeyAccessor.GetInterfacesLlaves(this)) != value))
                        {
                            KeySetter2.SetInterfacesLlaves(this, null);
                        }
                    }
                    this.idKey = value;
                    ChangeNotifier5.RaisePropertyChanged(this, StringLookup.GetString(25952));
                }
            }
        }

        [DataMember]
        public string Valores
        {
            get
            {
                return this.valores;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this.valores))
                {
                    this.valores = value;
                    ChangeNotifier5.RaisePropertyChanged(this, StringLookup.GetString(32284));
                }
            }
        }

        [DataMember]
        public Interfaces_Llaves Interfaces_Llaves
        {
            get
            {
                return this.interfacesLlaves;
            }
            set
            {
                if (!ValueComparer.AreEqual(value, this.interfacesLlaves))
                {
                    // The old key is captured before the field is overwritten, because
                    // RelationRemover.Fixup receives the old key while the new one is already in
                    // the field.
                    Interfaces_Llaves interfaces_Llaves = this.interfacesLlaves;
                    this.interfacesLlaves = value;
                    RelationRemover.Fixup(this, interfaces_Llaves);
                    ChangeNotifier5.RaisePropertyChanged(this, StringLookup.GetString(32276));
                }
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Unless the tracker's state equals the values ConstantProvider gives for 5 or 9, the
            // state is overwritten with the value for 10. The handler step below runs either way.
            EntityStateLocal state = EntityStateReader.GetState(EntityAccessor.GetChangeTracker(this));
            if ((int)state != ConstantProvider.GetValue(5))
            {
                if ((int)EntityStateReader.GetState(EntityAccessor.GetChangeTracker(this)) != ConstantProvider.GetValue(9))
                {
                    EntityStateWriter.SetState(EntityAccessor.GetChangeTracker(this), (EntityStateLocal)ConstantProvider.GetValue(10));
                }
            }
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot turn it into null.
            PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if (propertyChanged != null)
            {
                EventRaiser.Raise(propertyChanged, this, EventArgsFactory.Create(propertyName));
            }
        }

        /// <summary>
        /// Outside subscribers go through HandlerAdder and HandlerRemover rather than touching
        /// propertyChangedHandler directly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                HandlerAdder.AddHandler(this, value);
            }
            remove
            {
                HandlerRemover.RemoveHandler(this, value);
            }
        }

        private event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
                // This is a lock-free update. It builds a new delegate from a snapshot and swaps
                // it in only if the field still holds that snapshot; otherwise it retries with the
                // value another thread stored, so concurrent subscriptions are not lost.
                do
                {
                    handler2 = propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) DelegateCombiner.Combine(handler2, value);
                    propertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler2);
                }
                while (propertyChanged != handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
                // Uses the same compare-and-swap retry as add, but removes value from the current
                // snapshot.
                do
                {
                    handler2 = propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) DelegateRemover.Remove(handler2, value);
                    propertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler2);
                }
                while (propertyChanged != handler2);
            }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first read, so this getter never returns null, and
                // assigning null makes the next read create a fresh tracker.
                if (this.changeTracker == null)
                {
                    this.changeTracker = ChangeTrackerFactory.Create();
                }
                return this.changeTracker;
            }
            set
            {
                this.changeTracker = value;
            }
        }

        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member is read, and the flag value comes from ConstantProvider.
            DeserializingFlagSetter2.SetIsDeserializing(this, ConstantProvider.GetValue(0) != 0);
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // After all members are read, the flag is rewritten and the tracker's change-tracking
            // switch is set, both from ConstantProvider values.
            DeserializingFlagSetter2.SetIsDeserializing(this, ConstantProvider.GetValue(2) != 0);
            DeserializedStateSetter.SetChangeTrackingEnabled(EntityAccessor.GetChangeTracker(this), ConstantProvider.GetValue(0) != 0);
        }

        private void FixupInterfaces_Llaves(Interfaces_Llaves previousValue)
        {
            if (TrackingState.IsDeserializing(this))
            {
                return;
            }
            // Because of the Contains check, a previous key whose collection no longer holds this
            // row is left alone.
            if (previousValue != null)
            {
                if (RelationshipChecker2.Contains(ObjectContextAccessor.GetInterfacesLlavesValores(previousValue), this))
                {
                    RelationshipRemover2.Remove(ObjectContextAccessor.GetInterfacesLlavesValores(previousValue), this);
                }
            }
            // For example, moving from key A to key B takes the row out of A's collection, adds it
            // to B's, and sets IdKey to B's id. With no new key, only the removal happens and
            // IdKey is unchanged.
            if (KeyAccessor.GetInterfacesLlaves(this) != null)
            {
                RelationshipAdder.Add(ObjectContextAccessor.GetInterfacesLlavesValores(KeyAccessor.GetInterfacesLlaves(this)), this);
                KeyRelationSetter.SetIdKey(this, KeyIdReader.GetIdKey(KeyAccessor.GetInterfacesLlaves(this)));
            }
        }
    }
}
