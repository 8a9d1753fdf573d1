/*
 * Holds one Nomina_Bases_Personalizadas row, which ties a Nomina_Configuracion to a Nomina_Items
 * entry and carries an integer Operacion and two optional decimals. Each foreign key and its
 * navigation reference are kept in agreement. A key that differs from the linked parent drops the
 * link. Setting a link moves this row between the parents' Nomina_Bases_Personalizadas collections
 * and copies the parent's id into the key. Every real change marks the row Modified unless it is
 * Added or Deleted, EntityState lets other code read or set that state directly, and link fixup is
 * off while the row is being deserialized.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Bases_Personalizadas with its links. IsReference keeps one instance per
    /// row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Nomina_Bases_Personalizadas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdConfigBase
        {
            get { return _idConfigBase; }
            set
            {
                if (_idConfigBase != value)
                {
                    _idConfigBase = value;
                    OnPropertyChanged("IdConfigBase");
                }
            }
        }
        private int _idConfigBase;

        [DataMember]
        public int IdConfig
        {
            get { return _idConfig; }
            set
            {
                if (_idConfig != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clearing the link first removes this row from the old configuration's
                        // collection, and only then is the new key stored. Example: a row linked
                        // to IdConfig 3 that gets IdConfig 4 is detached and ends with IdConfig 4
                        // and no link.
                        if (Nomina_Configuracion != null && Nomina_Configuracion.IdConfig != value)
                        {
                            Nomina_Configuracion = null;
                        }
                    }
                    _idConfig = value;
                    OnPropertyChanged("IdConfig");
                }
            }
        }
        private int _idConfig;

        [DataMember]
        public int IdItem
        {
            get { return _idItem; }
            set
            {
                if (_idItem != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule for the item link: a differing IdItem detaches this row from
                        // its current Nomina_Items first.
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
        public int Operacion
        {
            get { return _operacion; }
            set
            {
                if (_operacion != value)
                {
                    // Stored as given; this setter checks no range.
                    _operacion = value;
                    OnPropertyChanged("Operacion");
                }
            }
        }
        private int _operacion;

        [DataMember]
        public Nullable<decimal> DivParteSuperior
        {
            get { return _divParteSuperior; }
            set
            {
                // This is a nullable comparison. Going from null to 0 counts as a change and marks
                // the row Modified, while going from 1.0 to 1.00 compares equal and raises
                // nothing.
                if (_divParteSuperior != value)
                {
                    _divParteSuperior = value;
                    OnPropertyChanged("DivParteSuperior");
                }
            }
        }
        private Nullable<decimal> _divParteSuperior;

        [DataMember]
        public Nullable<decimal> DivParteInferior
        {
            get { return _divParteInferior; }
            set
            {
                if (_divParteInferior != value)
                {
                    _divParteInferior = value;
                    OnPropertyChanged("DivParteInferior");
                }
            }
        }
        private Nullable<decimal> _divParteInferior;

        #endregion
        #region Other names

        /// <summary>
        /// Common.Nomina.BasesValores.cs reads and sets the state of the change tracker under this name.
        /// </summary>
        [NotMapped]
        public EntityStateLocal EntityState
        {
            // This property is neither a column nor a data member; the state it exposes travels
            // inside ChangeTracker. Setting it writes the tracker directly without raising
            // PropertyChanged, so a row set to Unchanged here turns Modified again on its next
            // real property change.
            get { return ChangeTracker.State; }
            set { ChangeTracker.State = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public Nomina_Configuracion Nomina_Configuracion
        {
            get { return _nomina_Configuracion; }
            set
            {
                if (!ReferenceEquals(_nomina_Configuracion, value))
                {
                    // The old value is kept so fixup can remove this row from its collection. The
                    // field is set first, so by the time that removal happens this row's link
                    // already points at the new value.
                    Nomina_Configuracion previousValue = _nomina_Configuracion;
                    _nomina_Configuracion = value;
                    FixupNomina_Configuracion(previousValue);
                    OnPropertyChanged("Nomina_Configuracion");
                }
            }
        }
        private Nomina_Configuracion _nomina_Configuracion;

        [DataMember]
        public Nomina_Items Nomina_Items
        {
            get { return _nomina_Items; }
            set
            {
                if (!ReferenceEquals(_nomina_Items, value))
                {
                    Nomina_Items previousValue = _nomina_Items;
                    _nomina_Items = value;
                    FixupNomina_Items(previousValue);
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
        private Nomina_Items _nomina_Items;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted survive edits. Every other state becomes Modified before listeners
            // are told.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so EntityState and OnPropertyChanged never meet null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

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
            // Tracking is turned on only after the whole row has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupNomina_Configuracion(Nomina_Configuracion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removes this row from the old configuration's collection if it is still there, adds
            // it to the new one unless it is already present, and then copies the new IdConfig.
            // The Contains checks mean the row is never added twice or removed again. A null link
            // leaves IdConfig unchanged.
            if (previousValue != null && previousValue.Nomina_Bases_Personalizadas.Contains(this))
            {
                previousValue.Nomina_Bases_Personalizadas.Remove(this);
            }
            if (Nomina_Configuracion != null)
            {
                if (!Nomina_Configuracion.Nomina_Bases_Personalizadas.Contains(this))
                {
                    Nomina_Configuracion.Nomina_Bases_Personalizadas.Add(this);
                }
                // Set after the add, so the IdConfig setter finds a matching link and keeps it.
                IdConfig = Nomina_Configuracion.IdConfig;
            }
        }

        private void FixupNomina_Items(Nomina_Items previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same steps for Nomina_Items, ending with IdItem.
            if (previousValue != null && previousValue.Nomina_Bases_Personalizadas.Contains(this))
            {
                previousValue.Nomina_Bases_Personalizadas.Remove(this);
            }
            if (Nomina_Items != null)
            {
                if (!Nomina_Items.Nomina_Bases_Personalizadas.Contains(this))
                {
                    Nomina_Items.Nomina_Bases_Personalizadas.Add(this);
                }
                IdItem = Nomina_Items.IdItem;
            }
        }

        #endregion
    }
}
