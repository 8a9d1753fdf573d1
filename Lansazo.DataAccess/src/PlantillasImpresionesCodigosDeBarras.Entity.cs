/*
 * Holds one row of PlantillasImpresionesCodigosDeBarras with its child rows, and
 * DataContractSerializer can write it with object references kept. Each scalar setter stores a
 * changed value and calls OnPropertyChanged, which moves the shared ChangeTracker to Modified and
 * raises PropertyChanged. Replacing the child collection only raises the event. The child
 * collection reports each addition and removal to a fixup handler, which keeps every child's back
 * reference aimed at this row. The serializer callbacks set IsDeserializing while an object is
 * being read, so the fixup handler does nothing then, and switch tracking on once reading ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// PlantillasImpresionesCodigosDeBarras in the form of its neighbours (Paises.cs): PlantillasImpresionesCodigosDeBarras.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PlantillasImpresionesCodigosDeBarras : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdPlantilla
        {
            get { return _idPlantilla; }
            set
            {
                // Writing the value the field already holds does nothing, so an Unchanged row
                // stays Unchanged and no event fires.
                if (_idPlantilla != value)
                {
                    _idPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }
        private int _idPlantilla;
    
        [DataMember]
        public string NomPlantilla
        {
            get { return _nomPlantilla; }
            set
            {
                // For strings != compares the text, so assigning an equal but distinct string is
                // also skipped.
                if (_nomPlantilla != value)
                {
                    _nomPlantilla = value;
                    OnPropertyChanged("NomPlantilla");
                }
            }
        }
        private string _nomPlantilla;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<PlantillasImpresionesCodigosDeBarras_Det> PlantillasImpresionesCodigosDeBarras_Det
        {
            get
            {
                // The collection is created on first read and hooked to the fixup handler at once,
                // so the getter never returns null and items added to the returned collection get
                // linked back.
                if (_plantillasImpresionesCodigosDeBarras_Det == null)
                {
                    _plantillasImpresionesCodigosDeBarras_Det = new TrackableCollection<PlantillasImpresionesCodigosDeBarras_Det>();
                    _plantillasImpresionesCodigosDeBarras_Det.CollectionChanged += FixupPlantillasImpresionesCodigosDeBarras_Det;
                }
                return _plantillasImpresionesCodigosDeBarras_Det;
            }
            set
            {
                // The same instance is ignored so the handler is never attached twice, and the old
                // collection is unhooked before the swap so its later changes no longer touch this
                // row. Items already inside the new collection raise no CollectionChanged, so this
                // setter does not set their back references. A null is accepted, and the next read
                // then creates an empty collection.
                if (!ReferenceEquals(_plantillasImpresionesCodigosDeBarras_Det, value))
                {
                    if (_plantillasImpresionesCodigosDeBarras_Det != null)
                    {
                        _plantillasImpresionesCodigosDeBarras_Det.CollectionChanged -= FixupPlantillasImpresionesCodigosDeBarras_Det;
                    }
                    _plantillasImpresionesCodigosDeBarras_Det = value;
                    if (_plantillasImpresionesCodigosDeBarras_Det != null)
                    {
                        _plantillasImpresionesCodigosDeBarras_Det.CollectionChanged += FixupPlantillasImpresionesCodigosDeBarras_Det;
                    }
                    // This goes through OnNavigationPropertyChanged, so replacing the collection
                    // notifies listeners but leaves ChangeTracker.State as it was.
                    OnNavigationPropertyChanged("PlantillasImpresionesCodigosDeBarras_Det");
                }
            }
        }
        private TrackableCollection<PlantillasImpresionesCodigosDeBarras_Det> _plantillasImpresionesCodigosDeBarras_Det;
    
        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept, and every other state becomes Modified. Example: an
            // Unchanged row whose NomPlantilla is set ends Modified, while an Added row given a
            // new name stays Added.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Declared explicitly, so subscribers reach PropertyChanged only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand, so a null assigned through the setter is
                // replaced by a fresh tracker on the next read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before it reads members, and while the flag is true the
            // fixup handler returns at once.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // This runs after all members are read: fixup handling resumes and the tracker's
            // ChangeTrackingEnabled flag is set to true.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
        #region Association Fixup
    
        private void FixupPlantillasImpresionesCodigosDeBarras_Det(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer is rebuilding the graph, collection changes leave the
            // children's back references untouched.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (PlantillasImpresionesCodigosDeBarras_Det item in e.NewItems)
                {
                    // Each added child is pointed at this row, so adding a child through the
                    // collection links both ends.
                    item.PlantillasImpresionesCodigosDeBarras = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PlantillasImpresionesCodigosDeBarras_Det item in e.OldItems)
                {
                    // A child is cleared only if it still points at this row, so a child already
                    // moved to another template keeps its new parent. An event that carries
                    // neither list, as a reset does, changes no child.
                    if (ReferenceEquals(item.PlantillasImpresionesCodigosDeBarras, this))
                    {
                        item.PlantillasImpresionesCodigosDeBarras = null;
                    }
                }
            }
        }
    
        #endregion
    }
}
