/*
 * Keeps an entity with an integer key, a name, a note, an active flag, an optional code and a
 * collection of Nomina_Contratos items, and it tracks its own edits. Each property setter writes
 * only when the value really changes and then calls OnPropertyChanged. That method moves the
 * shared ChangeTracker to Modified unless the entity is Added or Deleted, then raises
 * PropertyChanged. Adds and removals in the contracts collection pass through
 * FixupNomina_Contratos, which sets or clears each contract's back-reference to this object.
 * Serialization callbacks bracket deserialization so that fixup is skipped while the graph is
 * rebuilt, and they turn tracking on once it is done.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so a contract
    /// that points back here is written as a reference instead of a second copy, and the cycle
    /// between the two types doesn't recurse.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Tipos_Cotizantes: IObjectWithEstate, INotifyPropertyChanged
    {

        private int _IdTipoCot;
        private string _NomTipoCot;
        private string _Nota;
        private bool _EsActivo;
        private Nullable<int> _CodLansazoOne;
    
        [DataMember]
        public int IdTipoCot
        {
            get { return _IdTipoCot;}
            set 
            {
                // Comparing first means that assigning the same value neither marks the entity
                // Modified nor raises PropertyChanged.
                if(_IdTipoCot != value) 
                {
                    _IdTipoCot = value;
                    OnPropertyChanged("IdTipoCot");
                }
    
            }
        }
        [DataMember]
        public string NomTipoCot
        {
            get { return _NomTipoCot;}
            set 
            {
                // string.Compare treats two nulls as equal and null as unequal to any string, so
                // setting null over null does nothing. The comparison uses the current culture, so
                // strings it ranks as equal also leave the field and the state untouched.
                if(string.Compare(_NomTipoCot, value)!=0)
                {
                    _NomTipoCot = value;
                    OnPropertyChanged("NomTipoCot");
                }
    
            }
        }
        [DataMember]
        public string Nota
        {
            get { return _Nota;}
            set 
            {
                if(string.Compare(_Nota, value)!=0)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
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
        [DataMember]
        public Nullable<int> CodLansazoOne
        {
            get { return _CodLansazoOne;}
            set 
            {
                // The lifted != on Nullable<int> counts null against 5 as a change and null
                // against null as none.
                if(_CodLansazoOne != value) 
                {
                    _CodLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
    
            }
        }
        private TrackableCollection<Nomina_Contratos> _Nomina_Contratos;
    
        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos
        {
            // The collection is created on first read and hooked to the fixup handler, so reading
            // the property never yields null and adds to the new collection still set
            // back-references.
            get { 
                if (_Nomina_Contratos == null) { 
                    _Nomina_Contratos = new TrackableCollection<Nomina_Contratos>(); 
                    _Nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                } return _Nomina_Contratos; 
            }
            set 
            { 
                // The handler moves from the old collection to the new one, so later edits to a
                // detached collection no longer touch this entity. Contracts already inside the
                // assigned collection are not fixed up; only ones added or removed afterwards are.
                // Assigning null leaves the field null until the next read creates an empty
                // collection.
                if (!ReferenceEquals(_Nomina_Contratos, value)) 
                {
                    var previousValue = _Nomina_Contratos;
                    _Nomina_Contratos = value;
                    if (previousValue != null) previousValue.CollectionChanged -= FixupNomina_Contratos;
                    if (value != null) _Nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                    OnPropertyChanged("Nomina_Contratos"); 
                } 
            }
        }
    
        /// <summary>
        /// This runs after every real property change. An entity in Added or Deleted state keeps
        /// that state, so a pending insert or delete is not turned into an update; any other state
        /// becomes Modified. Copying the event into a local before the null check keeps a
        /// concurrent unsubscribe from nulling it between the check and the call.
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
        /// This is an explicit implementation over the private event, so handlers are reachable
        /// only through INotifyPropertyChanged. Each accessor builds the new delegate and swaps it
        /// in with CompareExchange, retrying when another thread changed the field in between, so
        /// two concurrent subscribers can't overwrite each other.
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
                    // Delegate.Remove of a handler that was never added returns the list
                    // unchanged, so the exchange succeeds with no effect.
                    var newHandler = (PropertyChangedEventHandler)Delegate.Remove(previousHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged, newHandler, previousHandler);
                }
                while (!ReferenceEquals(handler, previousHandler));
            }
        }
        private event PropertyChangedEventHandler PropertyChanged;

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is serialized with the entity so its state travels with it. A null
        /// assignment is allowed, and the next read then creates a fresh tracker.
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

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// This flag is set before the serializer fills members, so FixupNomina_Contratos ignores
        /// collection events fired while the graph is rebuilt and keeps the references as
        /// serialized.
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
            // Tracking is switched on only after every member is in place.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// An event carrying both lists, such as a replace, first points the new items here and
        /// then clears the old ones. An event with neither list, such as a reset, changes no
        /// contract.
        /// </summary>
        private void FixupNomina_Contratos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if(IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Nomina_Tipos_Cotizantes = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    // Only a contract still pointing here is cleared, so one already moved to
                    // another owner keeps that owner.
                    if (ReferenceEquals(item.Nomina_Tipos_Cotizantes, this))
                    {
                        item.Nomina_Tipos_Cotizantes = null;
                    }
                }
            }
        }

    }
}
