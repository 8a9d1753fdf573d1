/*
 * Defines a serializable retirement-reason record that tracks its own edits and keeps each related
 * contract pointing back to it. Property setters act only when the value actually changes, and
 * each such change goes through OnPropertyChanged, which flags the object as Modified and notifies
 * listeners. Adding contracts to the collection, or removing them, runs a fixup that sets or
 * clears the back-reference on each contract. While deserialization is running the fixup is
 * skipped, and once it finishes change tracking is switched on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
        [DataContract(IsReference = true)]
        public class Nomina_Motivos_Retiro : IObjectWithEstate, INotifyPropertyChanged
        {
            #region Primitive Properties
            
            [DataMember]
            public int IdMovRetiro
            {
                get { return _idMovRetiro; }
                set
                {
                    if (_idMovRetiro != value)
                    {
                        _idMovRetiro = value;
                        OnPropertyChanged("IdMovRetiro");
                    }
                }
            }
            private int _idMovRetiro;
            
            [DataMember]
            public string NomMovRetiro
            {
                get { return _nomMovRetiro; }
                set
                {
                    if (_nomMovRetiro != value)
                    {
                        _nomMovRetiro = value;
                        OnPropertyChanged("NomMovRetiro");
                    }
                }
            }
            private string _nomMovRetiro;
            
            [DataMember]
            public bool EsEspecial
            {
                get { return _esEspecial; }
                set
                {
                    if (_esEspecial != value)
                    {
                        _esEspecial = value;
                        OnPropertyChanged("EsEspecial");
                    }
                }
            }
            private bool _esEspecial;

            #endregion
            #region Navigation Properties
            
            /// <summary>
            /// The getter never returns null. On first read it creates an empty collection and
            /// subscribes the fixup, so a contract added later still gets its back-reference.
            /// </summary>
            [DataMember]
            public TrackableCollection<Nomina_Contratos> Nomina_Contratos
            {
                get
                {
                    if (_nomina_Contratos == null)
                    {
                        _nomina_Contratos = new TrackableCollection<Nomina_Contratos>();
                        _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                    }
                    return _nomina_Contratos;
                }
                set
                {
                    // The reference check stops the same collection from being subscribed twice.
                    // Assigning null unsubscribes the old collection, and the next read then
                    // builds a fresh one.
                    if (!ReferenceEquals(_nomina_Contratos, value))
                    {
                        if (_nomina_Contratos != null)
                        {
                            _nomina_Contratos.CollectionChanged -= FixupNomina_Contratos;
                        }
                        _nomina_Contratos = value;
                        if (_nomina_Contratos != null)
                        {
                            _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                        }
                        OnPropertyChanged("Nomina_Contratos");
                    }
                }
            }
            private TrackableCollection<Nomina_Contratos> _nomina_Contratos;

            #endregion
            #region ChangeTracking
            
            protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
            {
                // Added and Deleted are left as they are, so an object that is new or marked for
                // removal is not downgraded to Modified. Because setters only call this on a real
                // change, assigning the current value leaves the state untouched.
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
            /// Handlers are kept in a private event, so subscribers can only reach it through the
            /// INotifyPropertyChanged interface.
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
            private event PropertyChangedEventHandler _propertyChanged;

            #endregion

    		[DataMember]
    		public ObjectChangeTracker ChangeTracker
    		{
    		    get
    		    {
    		        // This is created lazily, so assigning null through the setter leaves a fresh
    		        // tracker for the next read.
    		        if (_changeTracker == null)
    		        {
    		            _changeTracker = new ObjectChangeTracker();
    		        }
    		        return _changeTracker;
    		    }
    		    set
    		    {
    		        _changeTracker = value;
    		    }
    		}
    		private ObjectChangeTracker _changeTracker;
        	
            protected bool IsDeserializing { get; private set; }

            [OnDeserializing()]
            public void OnDeserializingMethod(StreamingContext context)
            {
                IsDeserializing = true;
            }

            [OnDeserialized()]
            public void OnDeserializedMethod(StreamingContext context)
            {
                IsDeserializing = false;
                // Change tracking is enabled only after the whole object has been read.
                ChangeTracker.ChangeTrackingEnabled = true;
            }
            
            		#region Association Fixup
    
            private void FixupNomina_Contratos(object sender, NotifyCollectionChangedEventArgs e)
            {
                // While the graph is being rebuilt, items arrive with references the serializer
                // restores itself. Rewriting those references here would act on a half-built
                // object.
                if (IsDeserializing)
                {
                    return;
                }
                if (e.NewItems != null)
                {
                    foreach (Nomina_Contratos item in e.NewItems)
                    {
                        item.Nomina_Motivos_Retiro = this;
                    }
                }
    
                if (e.OldItems != null)
                {
                    foreach (Nomina_Contratos item in e.OldItems)
                    {
                        // A contract is cleared only if it still points here. For example, a
                        // contract removed from this list after it was already assigned to motive
                        // B keeps B.
                        if (ReferenceEquals(item.Nomina_Motivos_Retiro, this))
                        {
                            item.Nomina_Motivos_Retiro = null;
                        }
                    }
                }
            }


            #endregion
        }
}
