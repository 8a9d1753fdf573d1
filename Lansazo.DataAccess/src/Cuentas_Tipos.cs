/*
 * An account-type entity that keeps its own change state and keeps both sides of its two
 * associations in step. Each property setter acts only when the value actually differs, then calls
 * OnPropertyChanged, which marks the tracker Modified unless it is already Added or Deleted, and
 * then raises PropertyChanged. Setting the Cuentas_Clases reference runs a fixup that moves this
 * object between the parents' Cuentas_Tipos collections and copies the parent's IdClase. Edits to
 * the Cuentas collection set or clear each child's back-reference. While IsDeserializing is true,
 * these fixups are skipped so the graph is restored as it was sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Lansazo.DataAccess;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference makes the serializer write shared objects once and refer back to them, so the
    /// circular parent–child links below survive a round trip.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Cuentas_Tipos : IObjectWithEstate, INotifyPropertyChanged 
    {
        #region Constructors

        public Cuentas_Tipos()
        {
        }

        #endregion

        #region Primitive Properties

        [DataMember]
        public int IdCuentaTipo
        {
            get
            {
                return idCuentaTipo; 
            }
            set{
                if(this.idCuentaTipo != value)
                {
                    idCuentaTipo = value;
                		OnPropertyChanged("IdCuentaTipo");
                }
            }
        }
        private int idCuentaTipo;
        [DataMember]
        public string NomCuentaTipo
        {
            get
            {
                return nomCuentaTipo; 
            }
            set{
                if(this.nomCuentaTipo != value)
                {
                     nomCuentaTipo = value;
                		OnPropertyChanged("NomCuentaTipo");
                }
            }
        }
        private string nomCuentaTipo;
        [DataMember]
        public int IdClase
        {
            get
            {
                return idClase; 
            }
            set{
                if (this.idClase != value)
                {
                    // A new key that no longer matches the loaded parent drops that parent, which
                    // also removes this object from its collection through the fixup. This is
                    // skipped during deserialization so an incoming reference is kept.
                    if (!IsDeserializing)
                    {
                        if (Cuentas_Clases != null && Cuentas_Clases.IdClase != value)
                        {
                                Cuentas_Clases = null;
                        }
                    }
                    idClase = value;
                		OnPropertyChanged("IdClase");
                }
            }
        }
        private int idClase;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Cuentas_Clases Cuentas_Clases
        {
            get { return cuentas_Clases; }
            set {
                if (!ReferenceEquals(cuentas_Clases, value))
                {
                    var previousValue = cuentas_Clases;
                    cuentas_Clases = value;
                    // Runs after the field is assigned because the fixup reads the new
                    // Cuentas_Clases through the property.
                    FixupCuentas_Clases(previousValue);
                    OnPropertyChanged("Cuentas_Clases");
                }
            }
        }
        private Cuentas_Clases cuentas_Clases;
        [DataMember]
        public TrackableCollection<Cuentas> Cuentas
        {
            get
            {
                // The collection is created on first read and hooked to FixupCuentas, so adding to
                // it straight away still sets back-references.
                if (cuentas == null)
                {
                    cuentas = new TrackableCollection<Cuentas>();
                    cuentas.CollectionChanged += FixupCuentas;
                }
                return cuentas;
            }
            set
            {
                if (!ReferenceEquals(cuentas, value))
                {
                    if (cuentas != null)
                    {
                        // Unhooking the old collection stops later edits to it from rewriting
                        // children that now belong to a collection this object no longer holds.
                        cuentas.CollectionChanged -= FixupCuentas;
                    }
                    cuentas = value;
                    if (cuentas != null)
                    {
                        cuentas.CollectionChanged += FixupCuentas;
                    }
                    OnPropertyChanged("Cuentas");
                }
            }
        }
        private TrackableCollection<Cuentas> cuentas;

        #endregion

        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // An object that is Added or Deleted keeps that state when edited; for example, an
            // Added entity whose name changes stays Added rather than becoming Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            System.ComponentModel.PropertyChangedEventHandler handler = propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler propertyChanged;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily, so OnPropertyChanged can read its State even
                // before one has been assigned or deserialized.
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                }
                return changeTracker;
            }
            set { changeTracker = value; }
        }
        private ObjectChangeTracker changeTracker;

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only once every member has been read, so setting members
            // during deserialization does not count as a change.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        private void FixupCuentas_Clases(Cuentas_Clases previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check avoids calling Remove for an object the old parent no longer
            // holds.
            if (previousValue != null && previousValue.Cuentas_Tipos.Contains(this))
            {
                previousValue.Cuentas_Tipos.Remove(this);
            }

            if (Cuentas_Clases != null)
            {
                Cuentas_Clases.Cuentas_Tipos.Add(this);
                // Copies the parent's key; for example, if the parent has IdClase 7 and this
                // object has 3, the key becomes 7. Because the parent's IdClase now equals the new
                // value, the IdClase setter keeps the reference.
                IdClase = Cuentas_Clases.IdClase;
            }
        }
    
        private void FixupCuentas(Object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Cuentas item in e.NewItems)
                {
                    item.Cuentas_Tipos = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Cuentas item in e.OldItems)
                {
                    // A child is cleared only while it still points here, so a child already moved
                    // to another type keeps its new parent.
                    if (ReferenceEquals(item.Cuentas_Tipos, this))
                    {
                        item.Cuentas_Tipos = null;
                    }
                }
            }
        }

        #endregion
    }
}
