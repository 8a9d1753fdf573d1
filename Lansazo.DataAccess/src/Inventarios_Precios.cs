/*
 * Defines a serializable price entry that links a list (Inventarios_Listas) to an inventory item
 * (Inventarios), with change tracking and two-way association fixup, plus a plain copy of the same
 * shape without either. Assigning a navigation property removes this entry from the old parent's
 * Inventarios_Precios collection, adds it to the new parent's collection, and copies the parent's
 * key into IdLista or IdInventario. Assigning a key that disagrees with the attached parent drops
 * that parent. Every property setter except ChangeTracker's calls OnPropertyChanged when the value
 * actually changes. While data-contract deserialization runs, IsDeserializing switches fixup off
 * so incoming references are not rewired.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Inventarios_Precios : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        private int _IdLista;
    
        [DataMember]
        public int IdLista
        {
            get
            { return _IdLista; }
            set
            {
                if (_IdLista != value)
                {
                    // Skipped during deserialization, so the key and the reference can arrive in
                    // either order without cutting the link.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the attached list detaches it. Example:
                        // with a list whose IdLista is 5 attached, setting IdLista to 7 sets
                        // Inventarios_Listas to null, and that fixup removes this entry from the
                        // list's collection.
                        if (Inventarios_Listas != null && Inventarios_Listas.IdLista != value)
                        {
                            Inventarios_Listas = null;
                        }
                    }
                    // The field is stored after the detach because fixup with a null new value
                    // never writes IdLista back, so the new key is not overwritten.
                    _IdLista = value;
                    OnPropertyChanged("IdLista");
                }
            }
        }
        private int _IdInventario;
    
        [DataMember]
        public int IdInventario
        {
            get
            { return _IdInventario; }
            set
            {
                if (_IdInventario != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdLista: an item whose IdInventario differs from the new
                        // key is detached through its setter and fixup.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private decimal _Precio;
    
        [DataMember]
        public decimal Precio
        {
            get
            { return _Precio; }
            set
            {
                if (_Precio != value)
                {
                    _Precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private decimal _PrecioExt;
    
        [DataMember]
        public decimal PrecioExt
        {
            get
            { return _PrecioExt; }
            set
            {
                if (_PrecioExt != value)
                {
                    _PrecioExt = value;
                    OnPropertyChanged("PrecioExt");
                }
            }
        }

        #endregion
        #region Navigation Properties
        private Inventarios_Listas _Inventarios_Listas;
    
        [DataMember]
        public Inventarios_Listas Inventarios_Listas
        {
            get
            { return _Inventarios_Listas; }
            set
            {
                if (_Inventarios_Listas != value)
                {
                    // The old parent is kept so fixup can take this entry out of that parent's
                    // collection.
                    var previousValue = _Inventarios_Listas;
                    _Inventarios_Listas = value;
                    // The field is assigned before fixup, so fixup reads the new parent. When
                    // fixup copies that parent's IdLista in, the key setter sees matching ids and
                    // keeps the reference.
                    FixupInventarios_Listas(previousValue);
                    OnPropertyChanged("Inventarios_Listas");
                }
            }
        }
        private Inventarios _Inventarios;
    
        [DataMember]
        public Inventarios Inventarios
        {
            get
            { return _Inventarios; }
            set
            {
                if (_Inventarios != value)
                {
                    var previousValue = _Inventarios;
                    _Inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An Added or Deleted state is left as it is, so editing a new or deleted entity does
            // not turn it into Modified. Any other state, such as Unchanged, becomes Modified.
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
    
        #endregion
        #region ChangeTracking
    
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily, so the getter never returns null. A tracker that arrives through
            // deserialization replaces it through the setter.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            { _changeTracker = value; }
        }
    
        #endregion
    
        #region Association Fixup
        /// <summary>
        /// Set only by the two serialization callbacks below. It gates key-mismatch clearing and
        /// both fixup methods.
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
            IsDeserializing = false;
            // Tracking is switched on only after all members are filled, so the values restored
            // from the stream do not count as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        private void FixupInventarios_Listas(Inventarios_Listas previousValue)
        {
            if (!IsDeserializing)
            {
                if (previousValue != null)
                {
                    // The entry is removed only if the old parent's collection holds it.
                    if (previousValue.Inventarios_Precios.Contains(this))
                    {
                        previousValue.Inventarios_Precios.Remove(this);
                    }
                }
                if (Inventarios_Listas != null)
                {
                    // Joins the new parent's collection and then copies its key, so IdLista always
                    // equals Inventarios_Listas.IdLista after a non-null assignment outside
                    // deserialization.
                    Inventarios_Listas.Inventarios_Precios.Add(this);
                    IdLista = Inventarios_Listas.IdLista;
                }
            }
        }
        private void FixupInventarios(Inventarios previousValue)
        {
            if (!IsDeserializing)
            {
                if (previousValue != null)
                {
                    if (previousValue.Inventarios_Precios.Contains(this))
                    {
                        previousValue.Inventarios_Precios.Remove(this);
                    }
                }
                if (Inventarios != null)
                {
                    Inventarios.Inventarios_Precios.Add(this);
                    // Copying the key also calls OnPropertyChanged for IdInventario when the value
                    // differs.
                    IdInventario = Inventarios.IdInventario;
                }
            }
        }

        #endregion

        public Inventarios_Precios()
        {
        }

    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Inventarios_Precios_NoRef
    {
        #region Primitive Properties

        /// <summary>
        /// The NoRef class is a bare data shape with auto-properties. Setting a property here does
        /// no change tracking, raises no notification and performs no key or collection fixup.
        /// </summary>
        public int IdLista
        {
            get;
            set;
        }

        public int IdInventario
        {
            get;
            set;
        }

        public decimal Precio
        {
            get;
            set;
        }

        public decimal PrecioExt
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Navigation points to NoRef types. Assigning it leaves IdLista untouched, so the key and
        /// the reference can disagree.
        /// </summary>
        public virtual Inventarios_Listas_NoRef Inventarios_Listas
        {
            get;
            set;
        }

        public virtual Inventarios_NoRef Inventarios
        {
            get;
            set;
        }

        #endregion
    }
}
