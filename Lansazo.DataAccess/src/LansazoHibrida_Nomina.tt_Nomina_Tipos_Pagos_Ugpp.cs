/*
 * Keeps a change-tracked record with an integer key, a name and an active flag. Each setter writes
 * only when the value differs and then calls OnPropertyChanged. That method marks the
 * ChangeTracker Modified unless the entity is Added or Deleted, then raises PropertyChanged to
 * subscribers registered through INotifyPropertyChanged. The two serialization callbacks bracket
 * deserialization with IsDeserializing and enable tracking once all members are filled. With no
 * related collection, there is no fixup step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true lets a record shared by several objects be serialized once and referenced
    /// after that.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Tipos_Pagos_Ugpp: IObjectWithEstate, INotifyPropertyChanged
    {

        private int _IdTipoPago;
        private string _NomTipoPago;
        private bool _EsActivo;
    
        [DataMember]
        public int IdTipoPago
        {
            get { return _IdTipoPago;}
            set 
            {
                if(_IdTipoPago != value) 
                {
                    _IdTipoPago = value;
                    OnPropertyChanged("IdTipoPago");
                }
    
            }
        }
        [DataMember]
        public string NomTipoPago
        {
            get { return _NomTipoPago;}
            set 
            {
                // string.Compare treats null and null as equal, so only a real text change, judged
                // under the current culture, marks the entity Modified.
                if(string.Compare(_NomTipoPago, value)!=0)
                {
                    _NomTipoPago = value;
                    OnPropertyChanged("NomTipoPago");
                }
    
            }
        }
        [DataMember]
        public bool EsActivo
        {
            get { return _EsActivo;}
            set 
            {
                if(_EsActivo != value) 
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
    
            }
        }
    
        /// <summary>
        /// Added and Deleted are kept so that a pending insert or delete is not downgraded to an
        /// update; any other state becomes Modified. The local copy of the event guards against an
        /// unsubscribe landing between the null check and the call.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null)
                return;
            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// These are lock-free accessors. Each builds the combined or reduced delegate from the
        /// value it read and installs it only if the field still holds that value, looping
        /// otherwise, so concurrent subscribe and unsubscribe calls don't lose each other's
        /// handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                PropertyChangedEventHandler previousHandler;
                do
                {
                    previousHandler = handler;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Combine(previousHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged, newHandler, previousHandler);
                }
                while (!ReferenceEquals(handler, previousHandler));
            }
            remove
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                PropertyChangedEventHandler previousHandler;
                do
                {
                    previousHandler = handler;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Remove(previousHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged, newHandler, previousHandler);
                }
                while (!ReferenceEquals(handler, previousHandler));
            }
        }
        private event PropertyChangedEventHandler PropertyChanged;

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is part of the data contract, so the tracked state is serialized with the
        /// record. A read never returns null because a missing tracker is created on demand.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }

        /// <summary>
        /// The flag is protected so derived classes can read it, and it is true only between the
        /// two callbacks below.
        /// </summary>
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
            // This runs after every member is filled, so tracking is enabled on each deserialized
            // copy.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

    }
}
