/*
 * Represents one record with an integer key, a name and two collections of
 * Inventarios_ActivosFijos, serialized by data contract. Each of the four data properties'
 * setters, when the value really changes, calls OnPropertyChanged, which moves the change tracker
 * to Modified unless it is Added or Deleted, then raises PropertyChanged. Each collection, whether
 * created lazily or assigned, is wired to a handler that points an added item's back-reference
 * (Inventarios_ActivosFijos_Metodos or ..._Metodos1) at this object and clears it on removal. The
 * serialization callbacks switch those handlers off while members are restored, then turn change
 * tracking on.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity, so the cycle between
    /// this object and items pointing back to it is written once instead of recursing.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Inventarios_ActivosFijos_Metodos : IObjectWithEstate, INotifyPropertyChanged
    {
        int idMetodo;
        string nomMetodo;
        TrackableCollection<Inventarios_ActivosFijos> inventariosActivosFijos;
        TrackableCollection<Inventarios_ActivosFijos> inventariosActivosFijos1;
        ObjectChangeTracker changeTracker;

        [DataMember]
        public int IdMetodo
        {
            get { return this.idMetodo; }
            set
            {
                // Assigning the current value is a no-op: the tracker state is left alone and no
                // event fires.
                if (this.idMetodo != value)
                {
                    this.idMetodo = value;
                    this.OnPropertyChanged("IdMetodo");
                }
            }
        }

        [DataMember]
        public string NomMetodo
        {
            get { return this.nomMetodo; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // is also a no-op.
                if (this.nomMetodo != value)
                {
                    this.nomMetodo = value;
                    this.OnPropertyChanged("NomMetodo");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos
        {
            get
            {
                // First read of a null collection builds an empty one and attaches the handler, so
                // this getter never returns null; building it does not call OnPropertyChanged.
                if (this.inventariosActivosFijos == null)
                {
                    this.inventariosActivosFijos = new TrackableCollection<Inventarios_ActivosFijos>();
                    this.inventariosActivosFijos.CollectionChanged += Inventarios_ActivosFijosCollectionChanged;
                }
                return this.inventariosActivosFijos;
            }
            set
            {
                // Assigning the same instance again does nothing, so the handler is never attached
                // twice to one collection.
                if (!object.ReferenceEquals(this.inventariosActivosFijos, value))
                {
                    var previousValue = this.inventariosActivosFijos;
                    if (previousValue != null)
                    {
                        // Detaching stops later changes to the old collection from rewriting
                        // back-references; its items keep whatever back-reference they already
                        // had.
                        this.inventariosActivosFijos.CollectionChanged -= Inventarios_ActivosFijosCollectionChanged;
                    }

                    this.inventariosActivosFijos = value;
                    // Null is accepted and the next get builds a fresh empty collection; items
                    // already inside an assigned collection do not pass through the handler, so
                    // their back-references are not set here.
                    if (this.inventariosActivosFijos != null)
                    {
                        this.inventariosActivosFijos.CollectionChanged += Inventarios_ActivosFijosCollectionChanged;
                    }
                    this.OnPropertyChanged("Inventarios_ActivosFijos");
                }
            }
        }

        /// <summary>
        /// Same pattern as Inventarios_ActivosFijos, but wired to the handler that maintains each
        /// item's Inventarios_ActivosFijos_Metodos1.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos1
        {
            get
            {
                if (this.inventariosActivosFijos1 == null)
                {
                    this.inventariosActivosFijos1 = new TrackableCollection<Inventarios_ActivosFijos>();
                    this.inventariosActivosFijos1.CollectionChanged += Inventarios_ActivosFijos1CollectionChanged;
                }
                return this.inventariosActivosFijos1;
            }
            set
            {
                if (!object.ReferenceEquals(this.inventariosActivosFijos1, value))
                {
                    var previousValue = this.inventariosActivosFijos1;
                    if (previousValue != null)
                    {
                        this.inventariosActivosFijos1.CollectionChanged -= Inventarios_ActivosFijos1CollectionChanged;
                    }

                    this.inventariosActivosFijos1 = value;
                    if (this.inventariosActivosFijos1 != null)
                    {
                        this.inventariosActivosFijos1.CollectionChanged += Inventarios_ActivosFijos1CollectionChanged;
                    }
                    this.OnPropertyChanged("Inventarios_ActivosFijos1");
                }
            }
        }
        /// <summary>
        /// Added and Deleted win over Modified: a newly added object renamed stays Added, while any
        /// other state becomes Modified. Reading ChangeTracker creates a tracker if none exists, so
        /// this never reads null.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation forwards subscriptions to the private event, so handlers added
        /// through INotifyPropertyChanged are the ones OnPropertyChanged invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Marked DataMember so the tracker travels with the object; the getter creates one lazily,
        /// the setter accepts any value including null.
        /// </summary>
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
                this.changeTracker = value;
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; both collection
        /// handlers check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// The serializer calls this before members are filled, so collections built or filled
        /// during deserialization do not rewrite item back-references.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Runs after members are restored; reading ChangeTracker here creates a tracker if
            // none was deserialized.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Removed items are cleared only if they still point at this object. Example: item X moves
        /// from A to B by adding to B first, which sets X's owner to B; removing it from A then
        /// finds B, not A, and leaves it. New items are handled before old ones.
        /// </summary>
        void Inventarios_ActivosFijosCollectionChanged(object s, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // foreach casts each element to Inventarios_ActivosFijos, so an element of another
                // type throws InvalidCastException.
                foreach (Inventarios_ActivosFijos item in e.NewItems)
                {
                    item.Inventarios_ActivosFijos_Metodos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_ActivosFijos_Metodos, this))
                    {
                        item.Inventarios_ActivosFijos_Metodos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors Inventarios_ActivosFijosCollectionChanged for the second collection, using the
        /// item's Inventarios_ActivosFijos_Metodos1 property.
        /// </summary>
        void Inventarios_ActivosFijos1CollectionChanged(object s, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.NewItems)
                {
                    item.Inventarios_ActivosFijos_Metodos1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_ActivosFijos_Metodos1, this))
                    {
                        item.Inventarios_ActivosFijos_Metodos1 = null;
                    }
                }
            }
        }

    }
}
