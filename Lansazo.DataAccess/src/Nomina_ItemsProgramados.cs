/*
 * Self-tracking entity for a scheduled item that ties a contract, an item and an optional
 * diagnostic to values and a date range, sent through DataContract serialization. Every property
 * setter funnels through OnPropertyChanged, which marks the ChangeTracker Modified and raises
 * PropertyChanged. Navigation setters call fixup methods that keep the other side's
 * Nomina_ItemsProgramados collection and the matching key property in step, while key setters drop
 * a navigation reference whose key no longer agrees. An IsDeserializing flag, raised and cleared
 * by serializer callbacks, suspends this fixup so a received graph is rebuilt exactly as sent.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    #region Entities

    [DataContract(IsReference = true)]
    public partial class Nomina_ItemsProgramados : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdProg
        {
            get { return _idProg; }
            set
            {
                // Equal values return early, so reassigning the same id neither raises
                // PropertyChanged nor moves the tracker to Modified.
                if (!Object.Equals(_idProg, value))
                {
                    _idProg = value;
                    OnPropertyChanged("IdProg");
                }
            }
        }
        private int _idProg;
    
        [DataMember]
        public int IdContrato
        {
            get { return _idContrato; }
            set
            {
                // Changing the key first detaches a contract whose IdAge differs, which removes
                // this entity from that contract's collection through FixupNomina_Contratos.
                if (!Object.Equals(_idContrato, value))
                {
                    // While deserializing, keys and references arrive independently, so the
                    // reference is kept even if it does not match yet.
                    if (!IsDeserializing)
                    {
                        if (Nomina_Contratos != null && Nomina_Contratos.IdAge != value)
                        {
                            Nomina_Contratos = null;
                        }
                    }
                    _idContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }
        private int _idContrato;
    
        /// <summary>
        /// Nullable, so no maximum is represented by null rather than zero.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorMaximo
        {
            get { return _valorMaximo; }
            set
            {
                if (!Object.Equals(_valorMaximo, value))
                {
                    _valorMaximo = value;
                    OnPropertyChanged("ValorMaximo");
                }
            }
        }
        private Nullable<decimal> _valorMaximo;
    
        [DataMember]
        public decimal ValorUnit
        {
            get { return _valorUnit; }
            set
            {
                if (!Object.Equals(_valorUnit, value))
                {
                    _valorUnit = value;
                    OnPropertyChanged("ValorUnit");
                }
            }
        }
        private decimal _valorUnit;
    
        [DataMember]
        public int IdItem
        {
            get { return _idItem; }
            set
            {
                if (!Object.Equals(_idItem, value))
                {
                    if (!IsDeserializing)
                    {
                        // Example: with Nomina_Items.IdItem at 7, setting IdItem to 9 clears
                        // Nomina_Items, FixupNomina_Items removes this from item 7's collection,
                        // then _idItem becomes 9; setting 7 again keeps the reference.
                        if (Nomina_Items != null && Nomina_Items.IdItem != value)
                        {
                            Nomina_Items = null;
                        }
                    }
                    _idItem = value;
                    OnPropertyChanged("IdItem");
                }
            }
        }
        private int _idItem;
    
        [DataMember]
        public Nullable<System.DateTime> FechaIni
        {
            get { return _fechaIni; }
            set
            {
                if (!Object.Equals(_fechaIni, value))
                {
                    _fechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        private Nullable<System.DateTime> _fechaIni;
    
        [DataMember]
        public Nullable<System.DateTime> FechaFin
        {
            get { return _fechaFin; }
            set
            {
                if (!Object.Equals(_fechaFin, value))
                {
                    _fechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        private Nullable<System.DateTime> _fechaFin;
    
        [DataMember]
        public int IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (!Object.Equals(_idTipo, value))
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int _idTipo;
    
        [DataMember]
        public Nullable<int> IdRipDiagnostico
        {
            get { return _idRipDiagnostico; }
            set
            {
                if (!Object.Equals(_idRipDiagnostico, value))
                {
                    if (!IsDeserializing)
                    {
                        // Example: with diagnostic 7 attached, setting 9 nulls Rips_Diagnosticos,
                        // whose fixup sets IdRipDiagnostico to null re-entrantly; this setter then
                        // continues and stores 9, so the final key is 9 with no reference.
                        if (Rips_Diagnosticos != null && Rips_Diagnosticos.IdDiagnostico != value)
                        {
                            Rips_Diagnosticos = null;
                        }
                    }
                    _idRipDiagnostico = value;
                    OnPropertyChanged("IdRipDiagnostico");
                }
            }
        }
        private Nullable<int> _idRipDiagnostico;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public Rips_Diagnosticos Rips_Diagnosticos
        {
            get { return _rips_Diagnosticos; }
            set
            {
                // The field is assigned before the fixup runs, so FixupRips_Diagnosticos sees the
                // new diagnostic and receives the old one as previousValue.
                if (!ReferenceEquals(_rips_Diagnosticos, value))
                {
                    var previousValue = _rips_Diagnosticos;
                    _rips_Diagnosticos = value;
                    FixupRips_Diagnosticos(previousValue, false);
                    OnPropertyChanged("Rips_Diagnosticos");
                }
            }
        }
        private Rips_Diagnosticos _rips_Diagnosticos;
    
        [DataMember]
        public Nomina_Contratos Nomina_Contratos
        {
            get { return _nomina_Contratos; }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos, value))
                {
                    var previousValue = _nomina_Contratos;
                    _nomina_Contratos = value;
                    // Unlike the diagnostic fixup, clearing the contract leaves IdContrato at its
                    // last value.
                    FixupNomina_Contratos(previousValue);
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }
        private Nomina_Contratos _nomina_Contratos;
    
        [DataMember]
        public Nomina_Items Nomina_Items
        {
            get { return _nomina_Items; }
            set
            {
                if (!ReferenceEquals(_nomina_Items, value))
                {
                    var previousValue = _nomina_Items;
                    _nomina_Items = value;
                    // Assigning an item moves this entity into its collection and copies its
                    // IdItem into the key, whose setter then finds the reference consistent and
                    // keeps it.
                    FixupNomina_Items(previousValue);
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
        private Nomina_Items _nomina_Items;
    
        [DataMember]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos
        {
            get
            {
                // Created lazily with the fixup handler attached, so an entity read through the
                // getter always has a live collection that back-links added movements.
                if (_nomina_Movimientos == null)
                {
                    _nomina_Movimientos = new TrackableCollection<Nomina_Movimientos>();
                    _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                }
                return _nomina_Movimientos;
            }
            set
            {
                // Moving the handler from the old collection to the new one stops edits to a
                // discarded collection from changing its items' parent; this setter does not
                // re-point movements already inside the new collection.
                if (!ReferenceEquals(_nomina_Movimientos, value))
                {
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged -= FixupNomina_Movimientos;
                    }
                    _nomina_Movimientos = value;
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                    }
                    OnPropertyChanged("Nomina_Movimientos");
                }
            }
        }
        private TrackableCollection<Nomina_Movimientos> _nomina_Movimientos;
    
      #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every setter here, navigation and collection ones included, reports through this method.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept so a new or removed entity is not downgraded to a plain
            // update; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation exposes PropertyChanged only through the interface, backed by
        /// the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        // Common reads and sets the change tracker's state under this name (as Nomina_Bases_PorContrato.cs does).
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public EntityStateLocal EntityState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access, so ChangeTracker is never null when OnPropertyChanged or
            // EntityState read it.
            get
            {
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; fixup methods and
        /// key setters test it to skip relationship repair.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on only after the whole object is read back, so a received
            // entity records changes made from here on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// skipKeys is false at the only call shown, so clearing the diagnostic also clears
        /// IdRipDiagnostico.
        /// </summary>
        private void FixupRips_Diagnosticos(Rips_Diagnosticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains guards the removal so a previous diagnostic that no longer lists this
            // entity is left untouched.
            if (previousValue != null && previousValue.Nomina_ItemsProgramados.Contains(this))
            {
                previousValue.Nomina_ItemsProgramados.Remove(this);
            }
    
            if (_rips_Diagnosticos != null)
            {
                _rips_Diagnosticos.Nomina_ItemsProgramados.Add(this);
                // Copying the diagnostic's id makes the key setter see a match and leave the
                // reference in place.
                IdRipDiagnostico = _rips_Diagnosticos.IdDiagnostico;
            }
            else if (!skipKeys)
            {
                IdRipDiagnostico = null;
            }
        }
    
        private void FixupNomina_Contratos(Nomina_Contratos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Nomina_ItemsProgramados.Contains(this))
            {
                previousValue.Nomina_ItemsProgramados.Remove(this);
            }
    
            // Reads the property rather than the field; the setter has already stored the new
            // contract, so both hold the same value.
            if (Nomina_Contratos != null)
            {
                Nomina_Contratos.Nomina_ItemsProgramados.Add(this);
                // The key is taken from the contract's IdAge, the same field the IdContrato setter
                // compares against.
                IdContrato = Nomina_Contratos.IdAge;
            }
        }
    
        private void FixupNomina_Items(Nomina_Items previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Nomina_ItemsProgramados.Contains(this))
            {
                previousValue.Nomina_ItemsProgramados.Remove(this);
            }
    
            if (Nomina_Items != null)
            {
                Nomina_Items.Nomina_ItemsProgramados.Add(this);
                IdItem = Nomina_Items.IdItem;
            }
        }
    
        /// <summary>
        /// Mirrors the one-to-many side: entries added to Nomina_Movimientos point back here and
        /// removed ones are unlinked.
        /// </summary>
        private void FixupNomina_Movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Nomina_Movimientos item in e.NewItems)
                {
                    // Setting the movement's reference lets that entity run its own fixup and key
                    // update for this parent.
                    item.Nomina_ItemsProgramados = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Movimientos item in e.OldItems)
                {
                    // Only movements still pointing here are cleared, so one already reassigned to
                    // another parent keeps its new link.
                    if (ReferenceEquals(item.Nomina_ItemsProgramados, this))
                    {
                        item.Nomina_ItemsProgramados = null;
                    }
                }
            }
        }
        #endregion

    }

    #endregion

}
