/*
 * A serializable entity for a concept row that links a provider and a document, with self-tracking
 * change state and property-change notification. Scalar setters raise a notification only when the
 * value actually changes. Navigation setters keep the related object's collection and the foreign
 * key in step through the two fixup methods. While deserialization is in progress, the key checks
 * and fixups are skipped, so the serializer can assign members in any order. The second class
 * carries the same values without tracking, notification or fixup.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// IsReference=true keeps object identity in the serialized graph, so the provider and document
    /// that list this entity in their collections are written as references, and the cycles between
    /// them do not repeat.
    /// </summary>
    [DataContract(IsReference=true)]
    public class FacturacionElectronica_Conceptos_Documentos : IObjectWithEstate, INotifyPropertyChanged
    {
        public FacturacionElectronica_Conceptos_Documentos()
        {
        }
    
        #region Primitive Properties
            
        [DataMember]
        public int IdConcepto
        {
            get { return _IdConcepto; }
            set
            {
                // An equal value returns early, so reassigning the same id neither raises an event
                // nor marks the entity Modified.
                if (_IdConcepto != value)
                {
                    _IdConcepto = value;
        			OnPropertyChanged("IdConcepto");

                }
            }
        }
        private int _IdConcepto;
    
        [DataMember]
        public int IdProveedor
        {
            get { return _IdProveedor; }
            set
            {
                if (_IdProveedor != value)
                {
                    // Outside deserialization, a loaded provider whose key no longer matches is
                    // dropped. For example, if provider 5 is attached and the key is set to 7, the
                    // navigation becomes null, and its fixup removes this entity from provider 5's
                    // collection before the new key is stored.
                    if (!IsDeserializing)
                    {
                        if (FacturacionElectronica_Proveedores != null && FacturacionElectronica_Proveedores.IdProveedor != value)
                        {
                            FacturacionElectronica_Proveedores = null;
                        }
                    }
                    _IdProveedor = value;
        			OnPropertyChanged("IdProveedor");

                }
            }
        }
        private int _IdProveedor;
    
        [DataMember]
        public int IdDocumento
        {
            get { return _IdDocumento; }
            set
            {
                if (_IdDocumento != value)
                {
                    // Same rule for the document: a loaded document whose IdDocumento differs from
                    // the new key is detached before the key is stored.
                    if (!IsDeserializing)
                    {
                        if (Documentos != null && Documentos.IdDocumento != value)
                        {
                            Documentos = null;
                        }
                    }
                    _IdDocumento = value;
        			OnPropertyChanged("IdDocumento");

                }
            }
        }
        private int _IdDocumento;
    
        [DataMember]
        public int CodConcepto
        {
            get { return _CodConcepto; }
            set
            {
                if (_CodConcepto != value)
                {
                    _CodConcepto = value;
        			OnPropertyChanged("CodConcepto");

                }
            }
        }
        private int _CodConcepto;
    
        [DataMember]
        public string NomConcepto
        {
            get { return _NomConcepto; }
            set
            {
                if (_NomConcepto != value)
                {
                    _NomConcepto = value;
        			OnPropertyChanged("NomConcepto");

                }
            }
        }
        private string _NomConcepto;

        #endregion
        #region Navigation Properties
        
        [DataMember]
        public FacturacionElectronica_Proveedores FacturacionElectronica_Proveedores
        {
            get
            {
                return _FacturacionElectronica_Proveedores;
            }
            set
            {
                // Comparison is by reference, so assigning a different instance with equal data
                // still counts as a change.
                if (!ReferenceEquals(_FacturacionElectronica_Proveedores, value))
                {
                    var previousValue = _FacturacionElectronica_Proveedores;
                    _FacturacionElectronica_Proveedores = value;
                    // The fixup reads the new value back through the property, so the field must
                    // be assigned first. It then sets IdProveedor, whose setter sees a matching
                    // key and leaves this navigation in place.
                    FixupFacturacionElectronica_Proveedores(previousValue);
					// Event
        			OnPropertyChanged("FacturacionElectronica_Proveedores");
                }
            }
        }
        private FacturacionElectronica_Proveedores _FacturacionElectronica_Proveedores;
        
        [DataMember]
        public Documentos Documentos
        {
            get
            {
                return _Documentos;
            }
            set
            {
                if (!ReferenceEquals(_Documentos, value))
                {
                    var previousValue = _Documentos;
                    _Documentos = value;
                    // Same order as for the provider: the field is stored, then the fixup moves
                    // the entity between collections and copies IdDocumento.
                    FixupDocumentos(previousValue);
					// Event
        			OnPropertyChanged("Documentos");
                }
            }
        }
        private Documentos _Documentos;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Explicit implementation: handlers can subscribe only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted states are kept as they are. Any other state becomes Modified on
            // every notification, including notifications from navigation changes.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means an unsubscribe between the null check and the
            // call cannot lead to invoking null.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first read, so this getter never returns null, even after
            // null was assigned.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks; the key
        /// setters and fixups check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag restores key checks and fixups for later edits, and the tracker's
            // ChangeTrackingEnabled is then set on the deserialized copy.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupFacturacionElectronica_Proveedores(FacturacionElectronica_Proveedores previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old provider's collection is touched only if it actually holds this entity. The
            // new provider is then given this entity, and the key is copied from it so IdProveedor
            // follows the navigation.
            if (previousValue != null && previousValue.FacturacionElectronica_Conceptos_Documentos.Contains(this))
            {
                previousValue.FacturacionElectronica_Conceptos_Documentos.Remove(this);
            }

            if (FacturacionElectronica_Proveedores != null)
            {
                FacturacionElectronica_Proveedores.FacturacionElectronica_Conceptos_Documentos.Add(this);
                IdProveedor = FacturacionElectronica_Proveedores.IdProveedor;
            }
        }
    
        private void FixupDocumentos(Documentos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Mirrors the provider fixup: the entity is removed from the old document's collection
            // if present, then added to the new one, and IdDocumento is taken from it.
            if (previousValue != null && previousValue.FacturacionElectronica_Conceptos_Documentos.Contains(this))
            {
                previousValue.FacturacionElectronica_Conceptos_Documentos.Remove(this);
            }

            if (Documentos != null)
            {
                Documentos.FacturacionElectronica_Conceptos_Documentos.Add(this);
                IdDocumento = Documentos.IdDocumento;
            }
        }

        #endregion
    
    }

    // No ref version
    public class FacturacionElectronica_Conceptos_Documentos_NoRef
    {
        /// <summary>
        /// Plain auto-properties: no change state, events or fixup, so nothing keeps these ids
        /// consistent with the navigations below.
        /// </summary>
        public int IdConcepto {get; set;} 
        public int IdProveedor {get; set;} 
        public int IdDocumento {get; set;} 
        public int CodConcepto {get; set;} 
        public string NomConcepto {get; set;} 
    
        #region Navigation Properties
        
        /// <summary>
        /// These point to the other no-ref types, and assigning them does not update IdProveedor or
        /// IdDocumento.
        /// </summary>
        public virtual FacturacionElectronica_Proveedores_NoRef FacturacionElectronica_Proveedores { get; set; } 
        public virtual Documentos_NoRef Documentos { get; set; } 
        #endregion
    }
}
