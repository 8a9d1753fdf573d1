/*
 * A serializable entity with an integer id, a name, an active flag and a collection of
 * Clientes_Empleados whose items point back to it through their Nomina_Tipos_Aportantes_Ugpp
 * property. A setter that changes a value calls OnPropertyChanged, which marks the lazily created
 * ChangeTracker Modified unless it is Added or Deleted, then raises PropertyChanged. The
 * collection handler is muted while deserialization runs, and once it finishes change tracking is
 * enabled.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Reference preservation lets each Clientes_Empleados item serialize its pointer back to this
    /// object without an endless loop.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Tipos_Aportantes_Ugpp: IObjectWithEstate, INotifyPropertyChanged
    {
        public Nomina_Tipos_Aportantes_Ugpp()
        {
        }
    
        [DataMember]
        public int IdTipoAportante
        {
            get
            {
                return this._IdTipoAportante;
            }
            set
            {
                // Only a real change reaches OnPropertyChanged, so re-assigning the same id leaves
                // the tracker state alone.
                if (!Equals(value, this._IdTipoAportante))
                {
                    this._IdTipoAportante = value;
                    this.OnPropertyChanged("IdTipoAportante");
                }
            }
        }
        private int _IdTipoAportante;
    
        [DataMember]
        public string NomTipoAportante
        {
            get
            {
                return this._NomTipoAportante;
            }
            set
            {
                if (!Equals(value, this._NomTipoAportante))
                {
                    this._NomTipoAportante = value;
                    this.OnPropertyChanged("NomTipoAportante");
                }
            }
        }
        private string _NomTipoAportante;
    
        [DataMember]
        public bool EsActivo
        {
            get
            {
                return this._EsActivo;
            }
            set
            {
                // Setting EsActivo to its current value is ignored; false to false neither
                // notifies nor marks the entity Modified.
                if (!Equals(value, this._EsActivo))
                {
                    this._EsActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _EsActivo;
    
        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados
        {
            get
            {
                if (_Clientes_Empleados == null)
                {
                    // The first read creates and hooks the collection, so adding an employee link
                    // never needs a prior assignment.
                    _Clientes_Empleados = new TrackableCollection<Clientes_Empleados>();
                    _Clientes_Empleados.CollectionChanged += Clientes_EmpleadosCollectionChanged;
                }
                return _Clientes_Empleados;
            }
            set
            {
                // Replacing the collection unhooks the old one so its later changes no longer
                // touch back-references; items already in the new collection keep whatever link
                // they had.
                if (!ReferenceEquals(_Clientes_Empleados, value))
                {
                    if (_Clientes_Empleados != null)
                    {
                        _Clientes_Empleados.CollectionChanged -= Clientes_EmpleadosCollectionChanged;
                    }
                    _Clientes_Empleados = value;
                    if (_Clientes_Empleados != null)
                    {
                        _Clientes_Empleados.CollectionChanged += Clientes_EmpleadosCollectionChanged;
                    }
                    OnPropertyChanged("Clientes_Empleados");
                }
            }
        }
        private TrackableCollection<Clientes_Empleados> _Clientes_Empleados;

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // The state check keeps a pending insert or delete from being overwritten as an
            // update.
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
        /// Listeners must subscribe via INotifyPropertyChanged, since the backing event itself is
        /// private.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler PropertyChanged;
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_ChangeTracker == null)
                {
                    // Created on demand, so a null assigned through the setter is replaced by a
                    // fresh tracker on the next read.
                    _ChangeTracker = new ObjectChangeTracker();
                }
                return _ChangeTracker;
            }
            set
            {
                _ChangeTracker = value;
            }
        }
        private ObjectChangeTracker _ChangeTracker;

        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, Clientes_EmpleadosCollectionChanged returns at once and
            // leaves links read from the stream as they are.
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is enabled only here, after all members have been filled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void Clientes_EmpleadosCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    // Adding an item points its Nomina_Tipos_Aportantes_Ugpp at this object,
                    // replacing any earlier parent.
                    item.Nomina_Tipos_Aportantes_Ugpp = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    // Example: if item X was removed here after already being added to instance B,
                    // X still points at B, so the link is left alone; only a link still pointing
                    // here is cleared.
                    if (ReferenceEquals(item.Nomina_Tipos_Aportantes_Ugpp, this))
                    {
                        item.Nomina_Tipos_Aportantes_Ugpp = null;
                    }
                }
            }
        }

    }
}
