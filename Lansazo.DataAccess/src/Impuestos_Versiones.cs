/*
 * Holds one Impuestos_Versiones record as a data-contract entity that tracks its own edits. Each
 * setter skips a value equal to the current one; otherwise it stores the value and calls
 * OnPropertyChanged, which marks the ChangeTracker Modified unless it is Added or Deleted, then
 * raises PropertyChanged. Impuestos_Renglones is a one-to-many collection whose CollectionChanged
 * handler points each added row's Impuestos_Versiones reference at this object and clears it on
 * removal if it still points here. IsDeserializing, set between the deserialization callbacks,
 * stops that fix-up while the serializer fills the collection.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Impuestos_Versiones : IObjectWithEstate, INotifyPropertyChanged
    {
        private int idVersion;
        private string nomVersion;
        /// <summary>
        /// Nullable, kept as a plain value; this class holds no object reference for it.
        /// </summary>
        private int? idTipo;
        private bool esEspecial;
        private string titulo;
        /// <summary>
        /// Created lazily by the Impuestos_Renglones getter; the getter and the setter both attach
        /// the parent-fixup handler to whatever collection is stored here.
        /// </summary>
        private TrackableCollection<Impuestos_Renglones> impuestosRenglones;
        private ObjectChangeTracker changeTracker;

        public Impuestos_Versiones()
        {
        }

        [DataMember]
        public int IdVersion
        {
            get => this.idVersion;
            set
            {
                var x = (Equals(this.idVersion, value));
                if (x)
                {
                    return;
                }

                this.idVersion = value;
                this.OnPropertyChanged("IdVersion");
            }
        }

        [DataMember]
        public string NomVersion
        {
            get => this.nomVersion;
            set
            {
                var x = (Equals(this.nomVersion, value));
                if (x)
                {
                    return;
                }

                this.nomVersion = value;
                this.OnPropertyChanged("NomVersion");
            }
        }

        [DataMember]
        public int? IdTipo
        {
            get => this.idTipo;
            set
            {
                // For int?, null against null and 3 against 3 both count as equal, so only a real
                // change notifies and alters the tracker state.
                var x = (Equals(this.idTipo, value));
                if (x)
                {
                    return;
                }

                this.idTipo = value;
                this.OnPropertyChanged("IdTipo");
            }
        }

        [DataMember]
        public bool EsEspecial
        {
            get => this.esEspecial;
            set
            {
                // Rewriting the same bool is ignored, so toggling EsEspecial to its current value
                // leaves an Unchanged tracker Unchanged.
                var x = (Equals(this.esEspecial, value));
                if (x)
                {
                    return;
                }

                this.esEspecial = value;
                this.OnPropertyChanged("EsEspecial");
            }
        }

        [DataMember]
        public string Titulo
        {
            get => this.titulo;
            set
            {
                var x = (Equals(this.titulo, value));
                if (x)
                {
                    return;
                }

                this.titulo = value;
                this.OnPropertyChanged("Titulo");
            }
        }

        [DataMember]
        public TrackableCollection<Impuestos_Renglones> Impuestos_Renglones
        {
            get
            {
                // An object with no list yields an empty collection already hooked to the handler;
                // this path does not mark the object Modified.
                if (this.impuestosRenglones == null)
                {
                    this.impuestosRenglones = new TrackableCollection<Impuestos_Renglones>();
                    this.impuestosRenglones.CollectionChanged += this.Impuestos_Renglones_CollectionChanged;
                }

                return this.impuestosRenglones;
            }

            set
            {
                var x = (Equals(this.impuestosRenglones, value));
                if (x)
                {
                    return;
                }

                // The old collection is unhooked first, or edits to it would keep changing rows'
                // parent references after it is replaced.
                if (this.impuestosRenglones != null)
                {
                    this.impuestosRenglones.CollectionChanged -= this.Impuestos_Renglones_CollectionChanged;
                }

                this.impuestosRenglones = value;
                if (this.impuestosRenglones != null)
                {
                    this.impuestosRenglones.CollectionChanged += this.Impuestos_Renglones_CollectionChanged;
                }

                // Swapping the whole collection marks this object Modified but does not repoint
                // rows in either the old or the new collection.
                this.OnPropertyChanged("Impuestos_Renglones");
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Example: an Unchanged tracker becomes Modified after Titulo changes, while Added or
            // Deleted trackers keep their state.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }

            // Copied to a local so the null check and the call use the same subscriber list.
            var propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
            {
                return;
            }

            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private event PropertyChangedEventHandler PropertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.PropertyChanged += value; }

            remove { this.PropertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.changeTracker == null)
                {
                    // Created on first read, so a null assigned through the setter is replaced by
                    // a fresh tracker on the next access.
                    this.changeTracker = new ObjectChangeTracker();
                }

                return this.changeTracker;
            }

            set
            {
                this.changeTracker = value;
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing { get; private set; } = false;

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) { this.IsDeserializing = true; }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Runs after all members, including any ChangeTracker from the stream, are filled, so
            // tracking is enabled on the final tracker.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void Impuestos_Renglones_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, adding rows to the collection leaves their Impuestos_Versiones
            // references as the serializer sets them.
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Impuestos_Renglones item in e.NewItems)
                {
                    // This handler sets only the row's reference; it does not edit the collection
                    // of any version that held the row before.
                    item.Impuestos_Versiones = this;
                }
            }

            if (e.OldItems == null)
            {
                return;
            }

            {
                foreach (Impuestos_Renglones item in e.OldItems)
                {
                    // Only rows still pointing here are cleared. Example: a row moved from version
                    // A to version B and then removed from A's list keeps B as its parent.
                    if (ReferenceEquals(item.Impuestos_Versiones, this))
                    {
                        item.Impuestos_Versiones = null;
                    }
                }
            }
        }
    }
}
