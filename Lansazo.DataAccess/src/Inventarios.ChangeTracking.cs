/*
 * Adds change tracking, property-change notification and association fixup to the Inventarios
 * entity. A property change marks the tracker Updated unless the entity is Added or Deleted, then
 * notifies subscribers. Serialization callbacks raise a flag so that fixups triggered during
 * deserialization do nothing, and turn tracking on once it ends. The fixup methods keep both ends
 * of each association in step. Many-to-one links move this entity between the old and new parent's
 * Inventarios collections and copy the parent key. One-to-one links point the dependent's
 * Inventarios back at this entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Inventarios : IObjectWithEstate, INotifyPropertyChanged
    {
    	/// <summary>
    	/// Updates the tracker state before checking for subscribers, so the state changes even
    	/// when nobody listens. An Unchanged or Updated entity becomes Updated, while Added and
    	/// Deleted are kept so that a pending insert or delete is not turned into an update.
    	/// </summary>
    	protected void OnPropertyChanged([CallerMemberName]string propertyName = null) 
    	{ 
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted) 
    		{ 
    			ChangeTracker.State = EntityStateLocal.Updated; 
    		} 
    
    		// Copies the delegate to a local so the null check and the call use the same value
    		// even if a handler is removed in between.
    		var handler = propertyChangedHandler; 
    		if(handler == null) return; 
    		handler(this, new PropertyChangedEventArgs(propertyName));  
    	} 
    
    	/// <summary>
    	/// Subscriptions made through the interface go through the private event into the same
    	/// handler field that OnPropertyChanged invokes.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add { InternalPropertyChanged += value; }
    		remove { InternalPropertyChanged -= value; }
    	}
    
    	private event PropertyChangedEventHandler InternalPropertyChanged
    	{
    		add { propertyChangedHandler += value; }
    		remove { propertyChangedHandler -= value; }
    	}
    
        
        #region Change Tracking
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so assigning null through the setter makes the next read return
                // a fresh tracker.
                if(changeTracker == null) changeTracker = new ObjectChangeTracker();
                return changeTracker;
            }
            set { changeTracker = value; }
        }
    
        protected bool IsDeserializing
        {
            get { return deserializingFlag; }
            private set { deserializingFlag = value; }
        }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) 
        {
            // Set before members are filled in, so fixup methods run by property setters during
            // deserialization return early.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after deserialization, so the values just restored are
            // not themselves recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        
        /// <summary>
        /// Expects the navigation property to hold the new value already, with previousValue the
        /// old one. Moving from a parent with IdContab 5 to one with 7 removes this from the first
        /// collection, adds it to the second and sets IdContab to 7. With a null new parent and
        /// skipKeys true, the existing key is left unchanged.
        /// </summary>
        private void FixupContabilizaciones(Contabilizaciones previousValue, bool skipKeys = false)
        {
            if(IsDeserializing) return;
            if(previousValue != null && previousValue.Inventarios.Contains(this))
                    previousValue.Inventarios.Remove(this);
            if(Contabilizaciones != null)
            {
                Contabilizaciones.Inventarios.Add(this);
                IdContab = Contabilizaciones.IdContab;
            }
            else if(!skipKeys)
                IdContab = null;
        }
        
        /// <summary>
        /// Same pattern as FixupContabilizaciones, keeping IdContCosto in step with
        /// Contabilizaciones_Costos.
        /// </summary>
        private void FixupContabilizacionesCostos(Contabilizaciones_Costos previousValue, bool skipKeys = false)
        {
            if(IsDeserializing) return;
            if(previousValue != null && previousValue.Inventarios.Contains(this))
                    previousValue.Inventarios.Remove(this);
            if(Contabilizaciones_Costos != null)
            {
                Contabilizaciones_Costos.Inventarios.Add(this);
                IdContCosto = Contabilizaciones_Costos.IdContCosto;
            }
            else if(!skipKeys)
                IdContCosto = null;
        }
        
        /// <summary>
        /// Same pattern, keeping FeIdUNSPSC in step with the classification's IdUNSPSC.
        /// </summary>
        private void FixupClasificacionUNSPSC(FacturacionElectronica_ClasificacionUNSPSC previousValue, bool skipKeys = false)
        {
            if(IsDeserializing) return;
            if(previousValue != null && previousValue.Inventarios.Contains(this))
                    previousValue.Inventarios.Remove(this);
            if(FacturacionElectronica_ClasificacionUNSPSC != null)
            {
                FacturacionElectronica_ClasificacionUNSPSC.Inventarios.Add(this);
                FeIdUNSPSC = FacturacionElectronica_ClasificacionUNSPSC.IdUNSPSC;
            }
            else if(!skipKeys)
                FeIdUNSPSC = null;
        }
        
        /// <summary>
        /// One-to-one link with no key to copy. The old dependent is detached only if it still
        /// refers to this entity, so a dependent already moved to another Inventarios keeps its new
        /// owner.
        /// </summary>
        private void FixupActivosFijos(Inventarios_ActivosFijos previousValue)
        {
            if(IsDeserializing) return;
            if(previousValue != null && ReferenceEquals(previousValue.Inventarios, this))
                    previousValue.Inventarios = null;
            if(Inventarios_ActivosFijos != null)
                    Inventarios_ActivosFijos.Inventarios = this;
        }
        
        /// <summary>
        /// Same one-to-one pattern for Inventarios_Archivos.
        /// </summary>
        private void FixupArchivos(Inventarios_Archivos previousValue)
        {
            if(IsDeserializing) return;
            if(previousValue != null && ReferenceEquals(previousValue.Inventarios, this))
                    previousValue.Inventarios = null;
            if(Inventarios_Archivos != null)
                    Inventarios_Archivos.Inventarios = this;
        }
        
        /// <summary>
        /// Same one-to-one pattern for Inventarios_Especial.
        /// </summary>
        private void FixupEspecial(Inventarios_Especial previousValue)
        {
            if(IsDeserializing) return;
            if(previousValue != null && ReferenceEquals(previousValue.Inventarios, this))
                    previousValue.Inventarios = null;
            if(Inventarios_Especial != null)
                    Inventarios_Especial.Inventarios = this;
        }
        
        /// <summary>
        /// Same many-to-one pattern, keeping IdAgrup1 in step with Inventarios_Agrup1.
        /// </summary>
        private void FixupAgrup1(Inventarios_Agrup1 previousValue, bool skipKeys = false)
        {
            if(IsDeserializing) return;
            if(previousValue != null && previousValue.Inventarios.Contains(this))
                    previousValue.Inventarios.Remove(this);
            if(Inventarios_Agrup1 != null)
            {
                Inventarios_Agrup1.Inventarios.Add(this);
                IdAgrup1 = Inventarios_Agrup1.IdAgrup1;
            }
            else if(!skipKeys)
                IdAgrup1 = null;
        }
        
        /// <summary>
        /// Same many-to-one pattern, keeping IdAgrup2 in step with Inventarios_Agrup2.
        /// </summary>
        private void FixupAgrup2(Inventarios_Agrup2 previousValue, bool skipKeys = false)
        {
            if(IsDeserializing) return;
            if(previousValue != null && previousValue.Inventarios.Contains(this))
                    previousValue.Inventarios.Remove(this);
            if(Inventarios_Agrup2 != null)
            {
                Inventarios_Agrup2.Inventarios.Add(this);
                IdAgrup2 = Inventarios_Agrup2.IdAgrup2;
            }
            else if(!skipKeys)
                IdAgrup2 = null;
        }
    }
}
