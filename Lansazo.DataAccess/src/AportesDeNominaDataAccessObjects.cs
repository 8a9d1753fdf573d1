/*
 * Defines two shapes for the same five-value record. VAportesNomina is a data-contract entity:
 * each setter compares the incoming value with the stored one, stores it, then calls
 * OnPropertyChanged, which marks the lazily created ChangeTracker as Modified and raises
 * PropertyChanged. VAportesNomina_NoRef holds the same fields with plain setters that neither
 * notify nor track. The deserialization callbacks raise IsDeserializing before members are filled,
 * then clear it and enable tracking once the object is complete.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    // The DataContractAttribute for the type tells the DataContractSerializer how to serialize the type.
    // The IsReference = true setting ensures that circular relationships (from both sides of an
    // association for example) can be serialized. For more information see the Serialization topics at
    // http://go.microsoft.com/fwlink/?LinkID=194290. 
    [DataContractAttribute(IsReference = true)]
    public class VAportesNomina : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Only the setters write these backing fields. Assigning a field directly skips both the
        /// notification and the state change.
        /// </summary>
        private string _NomClasif;
        private int _IdClasif;
        /// <summary>
        /// Nullable, so an absent amount stays distinct from zero. The lifted comparison in the
        /// setter treats null and null as equal, so assigning null twice raises one notification at
        /// most.
        /// </summary>
        private System.Nullable<decimal> _Valor;
        private int _IdEncab;
        private System.Nullable<int> _IdTipoAporte;
        /// <summary>
        /// Stays null until ChangeTracker is first read, which creates it on demand.
        /// </summary>
        private ObjectChangeTracker _ChangeTracker;
        private bool _IsDeserializing;

        public VAportesNomina()
        {
        }
        [DataMemberAttribute()]
        public string NomClasif
        {
            get
            {
                return this._NomClasif;
            }
            set
            {
                // String inequality compares content, so assigning an equal string from a
                // different instance does not mark the entity Modified.
                if ((this._NomClasif != value))
                {
                    this._NomClasif = value;
                    this.OnPropertyChanged("NomClasif");
                }
            }
        }
        [DataMemberAttribute()]
        public int IdClasif
        {
            get
            {
                return this._IdClasif;
            }
            set
            {
                if ((this._IdClasif != value))
                {
                    this._IdClasif = value;
                    this.OnPropertyChanged("IdClasif");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<decimal> Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                // Decimal comparison ignores scale. With Valor at 1.5, assigning 1.50 compares
                // equal, so nothing is raised and the stored value keeps its scale of 1. Moving
                // from null to 0 does count as a change.
                if ((this._Valor != value))
                {
                    this._Valor = value;
                    this.OnPropertyChanged("Valor");
                }
            }
        }
        [DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return this._IdEncab;
            }
            set
            {
                if ((this._IdEncab != value))
                {
                    this._IdEncab = value;
                    this.OnPropertyChanged("IdEncab");
                }
            }
        }

        [DataMemberAttribute()]
        public System.Nullable<int> IdTipoAporte
        {
            get
            {
                return this._IdTipoAporte;
            }
            set
            {
                if ((this._IdTipoAporte != value)) {
                    this._IdTipoAporte = value;
                    this.OnPropertyChanged("IdTipoAporte");
                }    
            }
        }

        /// <summary>
        /// Each setter calls this after the new value is stored, so handlers read the updated
        /// property. The state is adjusted first: any state other than New or Deleted becomes
        /// Modified. A pending insert or delete is therefore not turned into an update.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            if ((this.ChangeTracker.State != EntityStateLocal.New) &&
                (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            System.ComponentModel.PropertyChangedEventHandler propertyChanged;
            // The delegate is copied to a local before the null check. A handler removed on
            // another thread between the check and the call cannot leave a null to invoke.
            propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The event is reachable only through the interface, so outside code must cast to
        /// INotifyPropertyChanged to subscribe. Add and remove forward to the private event below.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means OnPropertyChanged never dereferences null, even after the
                // setter stored null. The next read builds a fresh tracker, and the earlier state
                // is lost.
                if ((this._ChangeTracker == null))
                {
                    this._ChangeTracker = new ObjectChangeTracker();
                }
                return this._ChangeTracker;
            }
            set
            {
                this._ChangeTracker = value;
            }
        }
        
        protected bool IsDeserializing
        {
            get
            {
                return this._IsDeserializing;
            }
            private set
            {
                this._IsDeserializing = value;
            }
        }
        
        /// <summary>
        /// Runs before the serializer fills any member. The flag stays true until
        /// OnDeserializedMethod clears it.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are set. The tracker used here is the deserialized one if the
            // stream carried one, otherwise a new one from the getter.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
    
    public partial class VAportesNomina_NoRef
    {
        /// <summary>
        /// VAportesNomina_NoRef carries the same five values without data-contract attributes,
        /// notifications or a tracker. Its setters store values unconditionally, so filling it
        /// never alters any change state.
        /// </summary>
        private string _NomClasif;
        private int _IdClasif;
        private System.Nullable<decimal> _Valor;
        private int _IdEncab;
        private System.Nullable<int> _IdTipoAporte;

        public string NomClasif
        {
            get
            {
                return this._NomClasif;
            }
            set
            {
                this._NomClasif = value;
            }
        }
        public int IdClasif
        {
            get
            {
                return this._IdClasif;
            }
            set
            {
                this._IdClasif = value;
            }
        }
        public System.Nullable<decimal> Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                this._Valor = value;
            }
        }
        public int IdEncab
        {
            get
            {
                return this._IdEncab;
            }
            set
            {
                this._IdEncab = value;
            }
        }
        public System.Nullable<int> IdTipoAporte
        {
            get
            {
                return this._IdTipoAporte;
            }
            set
            {
                this._IdTipoAporte = value;
            }
        }
    }
}
