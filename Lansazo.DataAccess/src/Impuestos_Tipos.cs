/*
 * Holds one Impuestos_Tipos record as a data-contract entity that records its own edits. Each
 * property setter ignores a value equal to the current one; otherwise it stores the value and
 * calls OnPropertyChanged, which marks the shared ChangeTracker Modified (unless it is Added or
 * Deleted) and raises PropertyChanged. The Clientes collection is wired to
 * Clientes_CollectionChanged, so adding or removing a client also adds or removes this object in
 * that client's own Impuestos_Tipos collection. While deserializing, IsDeserializing suppresses
 * that mirroring, and OnDeserializedMethod enables tracking once the graph has been read.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Impuestos_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int idTipo;
        private string codTipo;
        private string nomTipo;
        private int? codLansazoOne;
        /// <summary>
        /// Created lazily by the Clientes getter; whatever collection is stored here must carry the
        /// CollectionChanged handler, as both the getter and the setter ensure.
        /// </summary>
        private TrackableCollection<Clientes> clientes;
        /// <summary>
        /// Created on first read of ChangeTracker, so code going through the property never sees
        /// null.
        /// </summary>
        private ObjectChangeTracker changeTracker;

        public Impuestos_Tipos()
        {
        }

        [DataMember]
        public int IdTipo
        {
            get => this.idTipo;
            set
            {
                // Equals(object, object) compares ints and strings by value, so assigning the
                // current value raises no notification and leaves the tracker state as it is.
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
        public string CodTipo
        {
            get => this.codTipo;
            set
            {
                var x = (Equals(this.codTipo, value));
                if (x)
                {
                    return;
                }

                this.codTipo = value;
                this.OnPropertyChanged("CodTipo");
            }
        }

        [DataMember]
        public string NomTipo
        {
            get => this.nomTipo;
            set
            {
                var x = (Equals(this.nomTipo, value));
                if (x)
                {
                    return;
                }

                this.nomTipo = value;
                this.OnPropertyChanged("NomTipo");
            }
        }

        [DataMember]
        public int? CodLansazoOne
        {
            get => this.codLansazoOne;
            set
            {
                var x = (Equals(this.codLansazoOne, value));
                if (x)
                {
                    return;
                }

                this.codLansazoOne = value;
                this.OnPropertyChanged("CodLansazoOne");
            }
        }

        [DataMember]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                // Reading Clientes on an object with no list yields an empty collection already
                // hooked to the mirroring handler; this path does not call OnPropertyChanged.
                if (this.clientes == null)
                {
                    this.clientes = new TrackableCollection<Clientes>();
                    this.clientes.CollectionChanged += this.Clientes_CollectionChanged;
                }

                return this.clientes;
            }

            set
            {
                var x = (Equals(this.clientes, value));
                if (x)
                {
                    return;
                }

                // The old collection is unhooked first, or later edits to it would still change
                // clients' back-links after it stops belonging to this object.
                if (this.clientes != null)
                {
                    this.clientes.CollectionChanged -= this.Clientes_CollectionChanged;
                }

                this.clientes = value;
                if (this.clientes != null)
                {
                    this.clientes.CollectionChanged += this.Clientes_CollectionChanged;
                }

                // Replacing the whole collection marks the tracker Modified but does not touch the
                // Impuestos_Tipos collections of clients in either the old or the new list.
                this.OnPropertyChanged("Clientes");
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Example: a tracker in any other state becomes Modified after NomTipo changes from
            // "A" to "B", while an Added or Deleted tracker keeps its state.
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

        /// <summary>
        /// Private backing event reachable only through the explicit INotifyPropertyChanged
        /// implementation below.
        /// </summary>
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
                    this.changeTracker = new ObjectChangeTracker();
                }

                return this.changeTracker;
            }

            set
            {
                // Accepts null; the getter then creates a fresh tracker on the next read.
                this.changeTracker = value;
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; } = false;

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) { this.IsDeserializing = true; }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Runs after the serializer has filled the members, including any ChangeTracker read
            // from the stream, so the flag is set on the tracker the object ends up with.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void Clientes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing so that filling Clientes from the stream does not edit
            // the clients' Impuestos_Tipos collections.
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    item.Impuestos_Tipos.Add(this);
                }
            }

            if (e.OldItems == null)
            {
                return;
            }

            {
                foreach (Clientes item in e.OldItems)
                {
                    // Removal is guarded by Contains, so a client whose collection no longer holds
                    // this object is left unchanged.
                    if (item.Impuestos_Tipos.Contains(this))
                    {
                        item.Impuestos_Tipos.Remove(this);
                    }
                }
            }
        }
    }
}
