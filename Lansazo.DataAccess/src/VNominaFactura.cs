/*
 * Represents one line carrying a row index, a selection flag, a header id, item text, type and
 * service ids, a percentage, tax, value and total amounts and a newness flag, as a data-contract
 * object that records its own edits. Every setter compares the incoming value with the stored one
 * and, only on a difference, stores it and calls OnPropertyChanged. That method promotes the
 * ObjectChangeTracker to Modified unless it is New or Deleted, then raises PropertyChanged with
 * the name the setter passed. The tracker is serialized with the line and created on first use,
 * and tracking is enabled after deserialization. VNominaFactura_NoRef is an untracked
 * plain-property counterpart.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// With IsReference the serializer emits an id for each instance and a reference for any
    /// repeat, so one line shared by several collections comes back as a single object.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VNominaFactura : IObjectWithEstate, INotifyPropertyChanged
    {
        private long rowInd;
        /// <summary>
        /// Backs Selected; it has three states, and null differs from both true and false.
        /// </summary>
        private Nullable<bool> flagProcess;
        private int idEncab;
        private string item;
        private Nullable<int> idTipo;
        private Nullable<int> idServicio;
        private Nullable<decimal> porcentaje;
        private Nullable<decimal> valorIva;
        private Nullable<decimal> valor;
        private Nullable<bool> esNuevo;
        private Nullable<decimal> valorTotal;
        /// <summary>
        /// Shared by all properties through ChangeTracker; it may be replaced whole by the setter
        /// or by deserialization.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        private bool _inDeserialization;

        [DataMember()]
        public long RowInd
        {
            get
            {
                return this.rowInd;
            }
            set
            {
                if ((this.rowInd != value))
                {
                    this.rowInd = value;
                    this.OnPropertyChanged("RowInd");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> Selected
        {
            get
            {
                return this.flagProcess;
            }
            set
            {
                // For bool?, a move between null and false counts as a change and marks the line
                // Modified.
                if ((this.flagProcess != value))
                {
                    this.flagProcess = value;
                    this.OnPropertyChanged("Selected");
                }
            }
        }

        [DataMember()]
        public int IdEncab
        {
            get
            {
                return this.idEncab;
            }
            set
            {
                if ((this.idEncab != value))
                {
                    this.idEncab = value;
                    this.OnPropertyChanged("idEncab");
                }
            }
        }

        [DataMember()]
        public string Item
        {
            get
            {
                return this.item;
            }
            set
            {
                if ((this.item != value))
                {
                    this.item = value;
                    this.OnPropertyChanged("item");
                }
            }
        }

        [DataMember()]
        public Nullable<int> idtipo
        {
            get
            {
                return this.idTipo;
            }
            set
            {
                if ((this.idTipo != value))
                {
                    this.idTipo = value;
                    this.OnPropertyChanged("idtipo");
                }
            }
        }

        [DataMember()]
        public Nullable<int> IdServicio
        {
            get
            {
                return this.idServicio;
            }
            set
            {
                if ((this.idServicio != value))
                {
                    this.idServicio = value;
                    this.OnPropertyChanged("idServicio");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> PorcItem
        {
            get
            {
                return this.porcentaje;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 neither stores the
                // new value nor raises a notification, while null to 0 does both.
                if ((this.porcentaje != value))
                {
                    this.porcentaje = value;
                    this.OnPropertyChanged("PorcItem");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> ValorIva
        {
            get
            {
                return this.valorIva;
            }
            set
            {
                if ((this.valorIva != value))
                {
                    this.valorIva = value;
                    this.OnPropertyChanged("valorIva");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Valor
        {
            get
            {
                return this.valor;
            }
            set
            {
                if ((this.valor != value))
                {
                    this.valor = value;
                    this.OnPropertyChanged("valor");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> EsNuevo
        {
            get
            {
                return this.esNuevo;
            }
            set
            {
                if ((this.esNuevo != value))
                {
                    this.esNuevo = value;
                    this.OnPropertyChanged("esNuevo");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return this.valorTotal;
            }
            set
            {
                // ValorTotal is set independently; no setter here recomputes it from Valor or
                // ValorIva.
                if ((this.valorTotal != value))
                {
                    this.valorTotal = value;
                    this.OnPropertyChanged("valorTotal");
                }
            }
        }

        #region Extensibility Method Definitions
        /// <summary>This method is called when the containing object is being deserialized from a service call.</summary>
        /// <param name="context">The streaming context.</param>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before any member is read, so the flag is already raised
            // while data members are assigned.
            this._inDeserialization = true;
        }

        /// <summary>This method is called after the containing object has been deserialized from a service call.</summary>
        /// <param name="context">The streaming context.</param>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this._inDeserialization = false;
            // Tracking is switched on only after all members, including any serialized
            // ChangeTracker, are in place; if no tracker was serialized, the getter supplies a new
            // one.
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
            // New and Deleted win over edits, so an added or removed line keeps that state. Any
            // other state becomes Modified on each actual value change.
            if ((this.ChangeTracker.State != EntityStateLocal.New) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The local copy guards against the event being cleared between the null test and the
            // call.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This explicit implementation forwards add and remove to the private event, which is the
        /// one OnPropertyChanged reads.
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
                // Whenever the field is null, a new tracker is created, so a tracker assigned null
                // is replaced on the next read rather than returned.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                // There is no null check here: assigning null is allowed, and the getter replaces
                // it lazily.
                this._changeTracker = value;
            }
        }

        /// <summary>
        /// Gives subclasses read access to _inDeserialization; its setter is private.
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

    // VNominaFactura without reference to another instance of VNominaFactura
    public class VNominaFactura_NoRef
    {
        /// <summary>
        /// An untracked flat copy: setting these properties raises no events and changes no tracker
        /// state.
        /// </summary>
        public long RowInd { get; set; }
        public bool? Sel { get; set; }
        public int IdEncab { get; set; }
        public string Item { get; set; }
        public int? idtipo { get; set; }
        public int? IdServicio { get; set; }
        public decimal? PorcItem { get; set; }
        public decimal? ValorIva { get; set; }
        public decimal? Valor { get; set; }
        public bool? EsNuevo { get; set; }
        public decimal? ValorTotal { get; set; }

    }
}
