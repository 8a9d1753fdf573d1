/*
 * Holds one record of employee name, contract, client and company ids, four optional start dates,
 * an active flag and a cost-centre name, as a data-contract object that tracks its own edits. Each
 * setter stores a value only when it differs from the current one, then calls OnPropertyChanged.
 * That method moves the attached ObjectChangeTracker to Modified unless it is New or Deleted, then
 * notifies subscribers. The tracker is created lazily and is serialized with the object, and the
 * deserialization callbacks switch tracking on once reading ends. VNominaCorte_NoRef carries the
 * same values as plain auto-properties with no tracking.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity: it writes an
    /// instance once and refers back to it wherever that instance appears again in the same graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VNominaCorte : IObjectWithEstate, INotifyPropertyChanged
    {
        private string nomCompleto;
        private int idContrato;
        private int idCliente;
        private DateTime? primaOfDate;
        private DateTime? cesanOfDate;
        private DateTime? cesanIntOfDate;
        private DateTime? vacacionInOfDate;
        /// <summary>
        /// Backs the EsActivo property.
        /// </summary>
        private bool puedeCortar;
        private int? idEmpresa;
        private string nomCentroCosto;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned; go through the property so that a
        /// tracker always exists.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; exposed to
        /// subclasses through IsDeserializing.
        /// </summary>
        private bool _inDeserialization;

        [DataMember()]
        public string NomCompleto
        {
            get
            {
                return this.nomCompleto;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string held in
                // another instance neither stores it nor marks the row Modified, while null to
                // empty string does count as a change.
                if ((this.nomCompleto != value))
                {
                    this.nomCompleto = value;
                    this.OnPropertyChanged("NomCompleto");
                }
            }
        }

        [DataMember()]
        public int IdContrato
        {
            get
            {
                return this.idContrato;
            }
            set
            {
                if ((this.idContrato != value))
                {
                    this.idContrato = value;
                    this.OnPropertyChanged("IdContrato");
                }
            }
        }

        [DataMember()]
        public int IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                if ((this.idCliente != value))
                {
                    this.idCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }

        [DataMember()]
        public DateTime? fechaIniPrim
        {
            get
            {
                return this.primaOfDate;
            }
            set
            {
                // This is a lifted comparison on DateTime?: null to null is no change, but null to
                // a date is. DateTime equality looks only at ticks, so a value differing only in
                // Kind counts as equal and the old value is kept.
                if ((this.primaOfDate != value))
                {
                    this.primaOfDate = value;
                    this.OnPropertyChanged("fechaIniPrim");
                }
            }
        }

        [DataMember()]
        public DateTime? fechaIniCesan
        {
            get
            {
                return this.cesanOfDate;
            }
            set
            {
                if ((this.cesanOfDate != value))
                {
                    this.cesanOfDate = value;
                    this.OnPropertyChanged("fechaIniCesan");
                }
            }
        }

        [DataMember()]
        public DateTime? fechaIniIntCesan
        {
            get
            {
                return this.cesanIntOfDate;
            }
            set
            {
                if ((this.cesanIntOfDate != value))
                {
                    this.cesanIntOfDate = value;
                    this.OnPropertyChanged("fechaIniIntCesan");
                }
            }
        }

        [DataMember()]
        public DateTime? fechaIniVaca
        {
            get
            {
                return this.vacacionInOfDate;
            }
            set
            {
                if ((this.vacacionInOfDate != value))
                {
                    this.vacacionInOfDate = value;
                    this.OnPropertyChanged("fechaIniVaca");
                }
            }
        }

        [DataMember()]
        public bool EsActivo
        {
            get
            {
                return this.puedeCortar;
            }
            set
            {
                // Setting false on a fresh instance does nothing, because the field already
                // defaults to false.
                if ((this.puedeCortar != value))
                {
                    this.puedeCortar = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }

        [DataMember()]
        public int? IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
                // The same lifted rule applies to int?: going from null to 0 raises the
                // notification, because null and 0 are unequal.
                if ((this.idEmpresa != value))
                {
                    this.idEmpresa = value;
                    this.OnPropertyChanged("idEmpresa");
                }
            }
        }

        [DataMember()]
        public string NomCentroCosto
        {
            get
            {
                return this.nomCentroCosto;
            }
            set
            {
                if ((this.nomCentroCosto != value))
                {
                    this.nomCentroCosto = value;
                    this.OnPropertyChanged("NomCentroCosto");
                }
            }
        }

        #region Extensibility Method Definitions
        /// <summary>This method is called when the containing object is being deserialized from a service call.</summary>
        /// <param name="context">The streaming context.</param>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Marks the start of reading, before the serializer assigns any data members.
            this._inDeserialization = true;
        }

        /// <summary>This method is called after the containing object has been deserialized from a service call.</summary>
        /// <param name="context">The streaming context.</param>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this._inDeserialization = false;
            // Reading the ChangeTracker property creates a tracker if none was deserialized, so
            // enabling tracking never meets a null.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Adds or removes the <see cref="PropertyChangedEventHandler"/> that is raised when a property value has been changed.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value has changed.</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // A New or Deleted state is left as it is, so a later edit does not hide an insert or
            // a delete; every other state becomes Modified. Reading ChangeTracker here creates the
            // tracker on a fresh object.
            if ((this.ChangeTracker.State != EntityStateLocal.New) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is copied to a local before the null check so that an unsubscribe on
            // another thread between the check and the call cannot leave a null delegate to
            // invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The backing event is private, so subscribers can attach only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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

        #endregion
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }

        /// <summary>
        /// Reports the _inDeserialization flag to derived classes; only this class can set it.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this._inDeserialization;
            }
            private set
            {
                this._inDeserialization = value;
            }
        }
    }

    // VNominaCorte without reference to another instance of VNominaCorte
    public partial class VNominaCorte_NoRef
    {
        /// <summary>
        /// A plain copy of the tracked row's values, with no change tracking, notification or data
        /// contract, so assignments here have no side effects.
        /// </summary>
        public string NomCompleto { get; set; }
        public int IdContrato { get; set; }
        public int IdCliente { get; set; }
        public DateTime? fechaIniPrim { get; set; }
        public DateTime? fechaIniCesan { get; set; }
        public DateTime? fechaIniIntCesan { get; set; }
        public DateTime? fechaIniVaca { get; set; }
        public bool EsActivo { get; set; }
        public int? IdEmpresa { get; set; }
        public string NomCentroCosto { get; set; }
    }
}
