/*
 * Holds one grouping record in two forms: a serializable class that reports its changes, and a
 * plain class that does not. The record has an id, a name, a decimal base value, a flag and two
 * collections of MediosMag_ConceptosAgrupacion. In the tracked class, each setter that changes a
 * value calls OnPropertyChanged, which updates the state held in the ChangeTracker and then raises
 * PropertyChanged. Each collection is created on first read and wired to its own fixup handler,
 * which passes added and removed items to helper calls along with this object. The serialization
 * callbacks set IsDeserializing, and the fixup handlers check it before doing any work.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference makes the serializer keep object identity in this graph, so an instance reached
    /// by more than one path is written once and restored as a single object.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MediosMag_Agrupaciones : IObjectWithEstate, INotifyPropertyChanged
    {
        private int idAgrup;
        private string nomAgrup;
        private decimal valorBase;
        private bool esSistema;
        private TrackableCollection<MediosMag_ConceptosAgrupacion> conceptosAgrupacion;
        private TrackableCollection<MediosMag_ConceptosAgrupacion> conceptosAgrupacion1;
        private ObjectChangeTracker changeTracker;
        private bool isDeserializing;
        public MediosMag_Agrupaciones()
        {
        }
        [DataMember]
        public int IdAgrup
        {
            get
            {
                return idAgrup;
            }
            set
            {
                // When ValueComparer.AreEqual reports the value unchanged, the setter returns
                // before OnPropertyChanged, so assigning the same value raises no event and leaves
                // the tracker state alone. The other setters follow the same pattern.
                if (ValueComparer.AreEqual(value, idAgrup))
                {
                    return;
                }
                idAgrup = value;
                // The property name is passed explicitly from StringLookup, so the
                // CallerMemberName default of the parameter is not used.
                OnPropertyChanged(StringLookup.ardj(11997));
            }
        }
        [DataMember]
        public string NomAgrup
        {
            get
            {
                return nomAgrup;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomAgrup))
                {
                    return;
                }
                nomAgrup = value;
                OnPropertyChanged(StringLookup.ardj(7256));
            }
        }
        [DataMember]
        public decimal ValorBase
        {
            get
            {
                return valorBase;
            }
            set
            {
                if (ValueComparer.AreEqual(value, valorBase))
                {
                    return;
                }
                valorBase = value;
                OnPropertyChanged(StringLookup.ardj(11939));
            }
        }
        [DataMember]
        public bool EsSistema
        {
            get
            {
                return esSistema;
            }
            set
            {
                if (ValueComparer.AreEqual(value, esSistema))
                {
                    return;
                }
                esSistema = value;
                OnPropertyChanged(StringLookup.ardj(6808));
            }
        }
        [DataMember]
        public TrackableCollection<MediosMag_ConceptosAgrupacion> MediosMag_ConceptosAgrupacion
        {
            get
            {
                // The collection is created on first read, so this getter never returns null. The
                // handler is attached at creation, so changes to the new collection are fixed up.
                if (conceptosAgrupacion == null)
                {
                    conceptosAgrupacion = new TrackableCollection<MediosMag_ConceptosAgrupacion>();
                    conceptosAgrupacion.CollectionChanged += FixupMediosMag_ConceptosAgrupacion;
                }
                return conceptosAgrupacion;
            }
            set
            {
                if (ValueComparer.AreEqual(value, conceptosAgrupacion))
                {
                    return;
                }
                // Detaching from the old collection first stops its later changes from reaching
                // this object's handler. Items already inside a newly assigned collection do not
                // pass through the fixup, because only later changes raise CollectionChanged.
                if (conceptosAgrupacion != null)
                {
                    conceptosAgrupacion.CollectionChanged -= FixupMediosMag_ConceptosAgrupacion;
                }
                // Null is accepted here; the next read of the getter then builds and wires a new
                // empty collection.
                conceptosAgrupacion = value;
                if (conceptosAgrupacion != null)
                {
                    conceptosAgrupacion.CollectionChanged += FixupMediosMag_ConceptosAgrupacion;
                }
                OnPropertyChanged(StringLookup.ardj(28932));
            }
        }
        [DataMember]
        public TrackableCollection<MediosMag_ConceptosAgrupacion> MediosMag_ConceptosAgrupacion1
        {
            get
            {
                // This uses the same lazy creation as the first collection, but is wired to
                // FixupMediosMag_ConceptosAgrupacion1, which calls a different pair of helpers.
                if (conceptosAgrupacion1 == null)
                {
                    conceptosAgrupacion1 = new TrackableCollection<MediosMag_ConceptosAgrupacion>();
                    conceptosAgrupacion1.CollectionChanged += FixupMediosMag_ConceptosAgrupacion1;
                }
                return conceptosAgrupacion1;
            }
            set
            {
                if (ValueComparer.AreEqual(value, conceptosAgrupacion1))
                {
                    return;
                }
                if (conceptosAgrupacion1 != null)
                {
                    conceptosAgrupacion1.CollectionChanged -= FixupMediosMag_ConceptosAgrupacion1;
                }
                conceptosAgrupacion1 = value;
                if (conceptosAgrupacion1 != null)
                {
                    conceptosAgrupacion1.CollectionChanged += FixupMediosMag_ConceptosAgrupacion1;
                }
                OnPropertyChanged(StringLookup.ardj(28962));
            }
        }
        /// <summary>
        /// Reads the tracker state and overwrites it with the ConstantProvider.ardn(10) value,
        /// unless it equals the ardn(5) or ardn(9) value, so those two states survive a property
        /// change. Reading ChangeTracker creates a tracker if none exists, so one is always present
        /// here.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            EntityStateLocal state = EntityStateReader.arop(ChangeTracker);
            if ((int)state != ConstantProvider.ardn(5) && (int)EntityStateReader.arop(ChangeTracker) != ConstantProvider.ardn(9))
            {
                EntityStateWriter.aror(ChangeTracker, (EntityStateLocal)ConstantProvider.ardn(10));
            }
            // Copying the delegate to a local means that a handler removed on another thread
            // between the null check and the call cannot leave the call on null.
            PropertyChangedEventHandler handler = propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// This is an explicit implementation over the private propertyChanged event, so handlers
        /// can subscribe only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                propertyChanged += value;
            }
            remove
            {
                propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler propertyChanged;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on demand; setting it to null only makes the next read build
            // a fresh one.
            get
            {
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                }
                return changeTracker;
            }
            set
            {
                changeTracker = value;
            }
        }
        /// <summary>
        /// The setter is private, so only the two serialization callbacks change this value.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return isDeserializing;
            }
            private set
            {
                isDeserializing = value;
            }
        }
        /// <summary>
        /// The serializer calls this before it fills the data members. The fixup handlers return
        /// early while IsDeserializing is true, so items placed into the collections during reading
        /// can bypass them.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = ConstantProvider.ardn(0) != 0;
        }
        /// <summary>
        /// This runs after all members are read, so the tracker passed to
        /// DeserializedStateSetter.arpj is the one restored from the data, or a new one when the
        /// data held none.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = ConstantProvider.ardn(2) != 0;
            DeserializedStateSetter.arpj(ChangeTracker, ConstantProvider.ardn(0) != 0);
        }
        /// <summary>
        /// Runs on each change to the first collection. NewItems and OldItems are checked
        /// separately because a Replace fills both lists, while an Add or a Remove fills only one.
        /// A Reset carries neither list, so nothing is done for it.
        /// </summary>
        private void FixupMediosMag_ConceptosAgrupacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.NewItems)
                {
                    // Each added item is passed, together with this object, to
                    // EmptyHolder154.bdur.
                    EmptyHolder154.bdur(item, this);
                }
            }
            if (e.OldItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.OldItems)
                {
                    // The null call is made only when EmptyHolder155.bdut returns this same
                    // instance, so a removed item whose result already points at another object is
                    // left unchanged.
                    if (ReferenceEquals(EmptyHolder155.bdut(item), this))
                    {
                        EmptyHolder154.bdur(item, null);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the first handler for the second collection, using the EmptyHolder156 and
        /// EmptyHolder157 calls, so the two collections are fixed up through separate call pairs.
        /// </summary>
        private void FixupMediosMag_ConceptosAgrupacion1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.NewItems)
                {
                    EmptyHolder156.bduv(item, this);
                }
            }
            if (e.OldItems != null)
            {
                foreach (MediosMag_ConceptosAgrupacion item in e.OldItems)
                {
                    if (ReferenceEquals(EmptyHolder157.bdux(item), this))
                    {
                        EmptyHolder156.bduv(item, null);
                    }
                }
            }
        }
    }
    /// <summary>
    /// The plain form of the same record has no serialization attributes, no change tracking and no
    /// notifications, and its setters store values exactly as given.
    /// </summary>
    public class MediosMag_Agrupaciones_NoRef
    {
        private int idAgrup;
        private string nomAgrup;
        private decimal valorBase;
        private bool esSistema;
        /// <summary>
        /// Unlike in the tracked class, these start as null and stay null until assigned, because
        /// the getters never create them.
        /// </summary>
        private ICollection<MediosMag_ConceptosAgrupacion_NoRef> conceptosAgrupacion;
        private ICollection<MediosMag_ConceptosAgrupacion_NoRef> conceptosAgrupacion1;
        public MediosMag_Agrupaciones_NoRef()
        {
        }
        public int IdAgrup
        {
            get
            {
                return idAgrup;
            }
            set
            {
                idAgrup = value;
            }
        }
        public string NomAgrup
        {
            get
            {
                return nomAgrup;
            }
            set
            {
                nomAgrup = value;
            }
        }
        public decimal ValorBase
        {
            get
            {
                return valorBase;
            }
            set
            {
                valorBase = value;
            }
        }
        public bool EsSistema
        {
            get
            {
                return esSistema;
            }
            set
            {
                esSistema = value;
            }
        }
        /// <summary>
        /// The property is virtual, so a derived type can override how the collection is read or
        /// stored.
        /// </summary>
        public virtual ICollection<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConceptosAgrupacion
        {
            get
            {
                return conceptosAgrupacion;
            }
            set
            {
                conceptosAgrupacion = value;
            }
        }
        public virtual ICollection<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConceptosAgrupacion1
        {
            get
            {
                return conceptosAgrupacion1;
            }
            set
            {
                conceptosAgrupacion1 = value;
            }
        }
    }
}
