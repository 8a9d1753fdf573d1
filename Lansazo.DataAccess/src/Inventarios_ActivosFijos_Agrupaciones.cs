/*
 * Holds one grouping record (an integer key, a name, two optional short values and a collection of
 * Inventarios_ActivosFijos) as a data contract that keeps object references. Each setter acts only
 * on a real change, calling OnPropertyChanged, which marks the ChangeTracker Modified and raises
 * PropertyChanged. The collection's CollectionChanged event drives FixupInventarios_ActivosFijos,
 * which keeps each item's back reference to its grouping in step. The deserialization callbacks
 * raise the zmq flag to suppress that fixup, then switch change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    
    /// <summary>
    /// IsReference=true makes the serializer write a shared instance once and refer back to it, so
    /// the cycle between a grouping and its items' back references can round-trip.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Inventarios_ActivosFijos_Agrupaciones: IObjectWithEstate, INotifyPropertyChanged
    {
        private int zmj;
        private string zmk;
        private System.Nullable<short> zml;
        private System.Nullable<short> zmm;
        private TrackableCollection<Inventarios_ActivosFijos> zmn;
        private PropertyChangedEventHandler zmo;
        private ObjectChangeTracker zmp;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        private bool zmq;
    
        public Inventarios_ActivosFijos_Agrupaciones()
        {
        }
    
        [DataMember()]
        public int IdAgrupAF
        {
            get
            {
                return zmj;
            }
            set
            {
                // object.Equals boxes both sides, so assigning the current value again, such as 7
                // over 7 or null over null, raises nothing and leaves the tracker state alone.
                if (object.Equals(value, zmj) == false)
                {
                    zmj = value;
                    this.OnPropertyChanged(StringLookup.ardj(31500));
                }
            }
        }
        
        [DataMember()]
        public string NomAgrupAF
        {
            get
            {
                return zmk;
            }
            set
            {
                if (object.Equals(value, zmk) == false)
                {
                    zmk = value;
                    this.OnPropertyChanged(StringLookup.ardj(31297));
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<short> VidaUtilGAAP
        {
            get
            {
                return zml;
            }
            set
            {
                if (object.Equals(value, zml) == false)
                {
                    zml = value;
                    this.OnPropertyChanged(StringLookup.ardj(31494));
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<short> VidaUtilIFRS
        {
            get
            {
                return zmm;
            }
            set
            {
                if (object.Equals(value, zmm) == false)
                {
                    zmm = value;
                    this.OnPropertyChanged(StringLookup.ardj(31539));
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos
        {
            get
            {
                // Created on first read with the fixup handler already attached, so callers never
                // get null.
                if ((zmn == null))
                {
                    zmn = new TrackableCollection<Inventarios_ActivosFijos>();
                    zmn.CollectionChanged += FixupInventarios_ActivosFijos;
                }
                return zmn;
            }
            set
            {
                // The handler moves from the old collection to the new one. Items already inside
                // the assigned collection are not visited, and only later additions and removals
                // reach the fixup. Assigning null makes the next read create a fresh empty
                // collection.
                if ((object.Equals(value, zmn) == false))
                {
                    if ((zmn != null))
                    {
                        zmn.CollectionChanged -= FixupInventarios_ActivosFijos;
                    }
                    zmn = value;
                    if ((zmn != null))
                    {
                        zmn.CollectionChanged += FixupInventarios_ActivosFijos;
                    }
                    this.OnPropertyChanged(StringLookup.ardj(15807));
                }
            }
        }
        
        protected void OnPropertyChanged([CallerMemberName()] string propertyName = null)
        {
            // Added and Deleted are kept as they are; any other state becomes Modified. Reading
            // ChangeTracker creates a tracker first if none exists.
            if ((ChangeTracker.State != EntityStateLocal.Added) && (ChangeTracker.State != EntityStateLocal.Deleted)) ChangeTracker.State = EntityStateLocal.Modified;
            // Copying the delegate to a local means a concurrent unsubscribe between the null
            // check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = zmo;
            if ((handler == null)) return;
            handler(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Explicitly implemented, so subscribing needs an INotifyPropertyChanged reference; it
        /// forwards to PropertyChangedCore.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChangedCore += value;
            }
            remove
            {
                this.PropertyChangedCore -= value;
            }
        }
        
        private event PropertyChangedEventHandler PropertyChangedCore
        {
            add
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = zmo;
                // Lock-free subscribe: the new delegate is swapped in only if zmo still holds the
                // value that was read. Otherwise CompareExchange returns the newer value and the
                // loop retries with it, so no concurrent subscription is lost; exit is only by
                // break.
                do
                {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref zmo, ((PropertyChangedEventHandler)(Delegate.Combine(original, value))), original);
                    if ((object.ReferenceEquals(current, original) == true)) break;
                }
                while ((true != false));
            }
            remove
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = zmo;
                // Same retry loop; Delegate.Remove hands back the original when value was not
                // subscribed, so zmo stays unchanged.
                do
                {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref zmo, ((PropertyChangedEventHandler)(Delegate.Remove(original, value))), original);
                    if ((object.ReferenceEquals(current, original) == true)) break;
                }
                while ((true != false));
            }
        }
        
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily; assigning null through the setter only means the next read
                // builds a new tracker.
                if ((zmp == null)) zmp = new ObjectChangeTracker();
                return zmp;
            }
            set
            {
                zmp = value;
            }
        }
        
        protected bool IsDeserializing
        {
            get
            {
                return zmq;
            }
            private set
            {
                zmq = value;
            }
        }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after deserialization has filled the object.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        void FixupInventarios_ActivosFijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            while (IsDeserializing) return;
            if ((e.NewItems != null))
            {
                System.Collections.IEnumerator newEnumerator = e.NewItems.GetEnumerator();
                try
                {
                    for (; (newEnumerator.MoveNext() == true); )
                    {
                        Inventarios_ActivosFijos item = ((Inventarios_ActivosFijos)(newEnumerator.Current));
                        item.Inventarios_ActivosFijos_Agrupaciones = this;
                    }
                }
                finally
                {
                    // The non-generic IEnumerator is not IDisposable by type, so it is disposed
                    // only if its runtime type implements that interface.
                    System.IDisposable disposable = (newEnumerator as System.IDisposable);
                    if ((disposable != null)) disposable.Dispose();
                }
            }
            if ((e.OldItems != null))
            {
                System.Collections.IEnumerator oldEnumerator = e.OldItems.GetEnumerator();
                try
                {
                    for (; (oldEnumerator.MoveNext() == true); )
                    {
                        Inventarios_ActivosFijos item = ((Inventarios_ActivosFijos)(oldEnumerator.Current));
                        // Cleared only when the removed item still points here, so an item already
                        // moved to another grouping keeps its new reference.
                        if ((object.ReferenceEquals(item.Inventarios_ActivosFijos_Agrupaciones, this) == true))
                        {
                            item.Inventarios_ActivosFijos_Agrupaciones = null;
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = (oldEnumerator as System.IDisposable);
                    if ((disposable != null)) disposable.Dispose();
                }
            }
        }
    }
}
