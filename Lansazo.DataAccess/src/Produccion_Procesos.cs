/*
 * Holds one production process record whose values, type reference and two child collections are
 * serialized by data contract and kept in step with one another. Every setter that sees a real
 * change calls OnPropertyChanged, which marks the shared change tracker Modified and raises the
 * notification. The Fixup methods run only while change tracking is enabled and mirror each
 * reference or collection edit onto the other side of the relation. Tracking is switched on after
 * deserialization completes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true serializes each instance once and refers back to it afterwards, which
    /// lets the cyclic graph built by the fixups, process to type to process, round-trip.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Produccion_Procesos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Private fields
    
        private int _IdProceso;
        private string _NomProceso;
        private int _IdTipo;
        /// <summary>
        /// Navigation reference; IdTipo holds the matching key, and the setters of both keep them
        /// consistent.
        /// </summary>
        private Produccion_Tipos _Produccion_Tipos;
    	
    	/// <summary>
    	/// Null until first read or assignment; the getter creates it and hooks the fixup handler.
    	/// </summary>
    	private TrackableCollection<Encabezados_Mov_RutasProduccion> _Encabezados_Mov_RutasProduccion;
    	private TrackableCollection<Inventarios_RutasProduccion> _Inventarios_RutasProduccion;

    
        #endregion
        #region Public properties

        [DataMember]
        public int IdProceso
        {
            get
            {
                return _IdProceso;
            }
            set
            {
                // Reassigning the current value neither raises a notification nor marks the entity
                // Modified.
                if (_IdProceso != value)
                {
    				
    				_IdProceso = value;
    				OnPropertyChanged("IdProceso");
                }
            }
        }

        [DataMember]
        public string NomProceso
        {
            get
            {
                return _NomProceso;
            }
            set
            {
                if (_NomProceso != value)
                {
    				
    				_NomProceso = value;
    				OnPropertyChanged("NomProceso");
                }
            }
        }

        [DataMember]
        public int IdTipo
        {
            get
            {
                return _IdTipo;
            }
            set
            {
                if (_IdTipo != value)
                {
                    // A key that no longer matches the loaded type drops the stale reference; e.g.
                    // with Produccion_Tipos.IdTipo 3, setting IdTipo to 5 clears the reference,
                    // while setting 3 does nothing at all.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (Produccion_Tipos != null && Produccion_Tipos.IdTipo != value)
                        {
                            Produccion_Tipos = null;
                        }
                    }
    				
    				// Clearing the reference above runs its setter and fixup first, detaching this
    				// process from the old type before the new key is stored.
    				_IdTipo = value;
    				OnPropertyChanged("IdTipo");
                }
            }
        }

        [DataMember]
        public Produccion_Tipos Produccion_Tipos
        {
            get
            {
                return _Produccion_Tipos;
            }
            set
            {
                // Identity, not equality, is compared, so assigning a different instance that
                // stands for the same type still runs the fixup.
                if (!ReferenceEquals(_Produccion_Tipos, value))
                {
                    // The old reference is kept so the fixup can remove this process from the
                    // previous type's collection.
                    var previousValue = _Produccion_Tipos;
                    _Produccion_Tipos = value;
                    FixupProduccion_Tipos(previousValue);
                    OnPropertyChanged("Produccion_Tipos");
                }
            }
        }
    	
    	
    	[DataMember]
        public TrackableCollection<Encabezados_Mov_RutasProduccion> Encabezados_Mov_RutasProduccion    
    	{
            get
            {
                if (_Encabezados_Mov_RutasProduccion == null)
                {
                    _Encabezados_Mov_RutasProduccion = new TrackableCollection<Encabezados_Mov_RutasProduccion>();
                    _Encabezados_Mov_RutasProduccion.CollectionChanged += FixupEncabezados_Mov_RutasProduccion;    		
    			}
                return _Encabezados_Mov_RutasProduccion;
            }
            set
            {
                // Unhooking the replaced collection stops its later edits from rewriting this
                // process's children; only changes raised after the swap reach the fixup, so items
                // already in the new collection are left as they are.
                if (!ReferenceEquals(_Encabezados_Mov_RutasProduccion, value))
                {
                    if (_Encabezados_Mov_RutasProduccion != null)
                    {
                        _Encabezados_Mov_RutasProduccion.CollectionChanged -= FixupEncabezados_Mov_RutasProduccion;
                    }
                    _Encabezados_Mov_RutasProduccion = value;
                    if (_Encabezados_Mov_RutasProduccion != null)
                    {
                        _Encabezados_Mov_RutasProduccion.CollectionChanged += FixupEncabezados_Mov_RutasProduccion;
                    }
                    OnPropertyChanged("Encabezados_Mov_RutasProduccion");
                }
            }
    	}
    
    	[DataMember]
        public TrackableCollection<Inventarios_RutasProduccion> Inventarios_RutasProduccion    
    	{
            get
            {
                if (_Inventarios_RutasProduccion == null)
                {
                    _Inventarios_RutasProduccion = new TrackableCollection<Inventarios_RutasProduccion>();
                    _Inventarios_RutasProduccion.CollectionChanged += FixupInventarios_RutasProduccion;    		
    			}
                return _Inventarios_RutasProduccion;
            }
            set
            {
                // Same handler swap as the headers collection: old collection unhooked, new one
                // hooked.
                if (!ReferenceEquals(_Inventarios_RutasProduccion, value))
                {
                    if (_Inventarios_RutasProduccion != null)
                    {
                        _Inventarios_RutasProduccion.CollectionChanged -= FixupInventarios_RutasProduccion;
                    }
                    _Inventarios_RutasProduccion = value;
                    if (_Inventarios_RutasProduccion != null)
                    {
                        _Inventarios_RutasProduccion.CollectionChanged += FixupInventarios_RutasProduccion;
                    }
                    OnPropertyChanged("Inventarios_RutasProduccion");
                }
            }
    	}

    
        #endregion
    	
    	#region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted states are left alone; every other state becomes Modified on any
            // property change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;    			
            }
            
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The interface event is implemented explicitly and forwards to the private event, so
        /// handlers attach only through INotifyPropertyChanged.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
    		add { PropertyChanged += value; }
    		remove { PropertyChanged -= value; }
    	}
        private event PropertyChangedEventHandler PropertyChanged;
        ObjectChangeTracker _changeTracker;
    	[DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access, so a tracker assigned null is replaced by a fresh one
                // on the next read.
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
        
        #endregion
        #region Deserialize
        
        /// <summary>
        /// True only between the two serialization callbacks below.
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
            // Enabled once the whole graph has been read, so the fixups, all gated on this flag,
            // apply to edits made afterwards.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #region Association Fixup
    
    	private void FixupProduccion_Tipos(Produccion_Tipos previousValue) 
    	{
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The Contains check keeps a second removal from running when this process is
                // already gone from the old type.
                if (previousValue != null && previousValue.Produccion_Procesos.Contains(this))
                {
                    previousValue.Produccion_Procesos.Remove(this);
                }
                
                // Adding this to the new type's collection and copying its key keeps both sides
                // and the foreign key in step; the IdTipo setter keeps the reference because the
                // keys now match.
                if (Produccion_Tipos != null)
                {
                    Produccion_Tipos.Produccion_Procesos.Add(this);
                    IdTipo = Produccion_Tipos.IdTipo;
                }
    		}
        }
    	
    	private void FixupEncabezados_Mov_RutasProduccion(object sender, NotifyCollectionChangedEventArgs e) 
    	{
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Each added header gets this process as its owner.
                if ((e.NewItems != null) && (e.NewItems.Count > 0))
                {
                    foreach (Encabezados_Mov_RutasProduccion encabezados_Mov_RutasProduccion in e.NewItems)
                    { 
                        encabezados_Mov_RutasProduccion.Produccion_Procesos = this;   				
    				}
                } 
                // Removed headers are cleared only if they still point here, so one already moved
                // to another process keeps its new owner.
                if ((e.OldItems != null) && (e.OldItems.Count > 0))
                {
                    foreach (Encabezados_Mov_RutasProduccion encabezados_Mov_RutasProduccion in e.OldItems)
                    {
                        if (ReferenceEquals(encabezados_Mov_RutasProduccion.Produccion_Procesos, this))  
                        {
                            encabezados_Mov_RutasProduccion.Produccion_Procesos = null;
                        }
                    }
                }
            }
        }
    
    	private void FixupInventarios_RutasProduccion(object sender, NotifyCollectionChangedEventArgs e) 
    	{
            // Same owner rules as the headers fixup, applied to inventory entries.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if ((e.NewItems != null) && (e.NewItems.Count > 0))
                {
                    foreach (Inventarios_RutasProduccion inventarios_RutasProduccion in e.NewItems)
                    { 
                        inventarios_RutasProduccion.Produccion_Procesos = this;   				
    				}
                } 
                if ((e.OldItems != null) && (e.OldItems.Count > 0))
                {
                    foreach (Inventarios_RutasProduccion inventarios_RutasProduccion in e.OldItems)
                    {
                        if (ReferenceEquals(inventarios_RutasProduccion.Produccion_Procesos, this))  
                        {
                            inventarios_RutasProduccion.Produccion_Procesos = null;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
