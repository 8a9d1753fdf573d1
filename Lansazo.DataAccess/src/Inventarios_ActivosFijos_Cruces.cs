/*
 * An entity that ties a projection, an accounting movement, an optional account and an optional
 * inventory record to an optional value, and keeps each foreign key in step with the matching
 * related object. Setting a key property drops a related object whose id no longer matches.
 * Setting a related object calls a fixup method, which moves this entity out of the old object's
 * Inventarios_ActivosFijos_Cruces collection, into the new one's, and copies the key back. Every
 * property setter except ChangeTracker ends in OnPropertyChanged, which updates the change
 * tracker's state and raises PropertyChanged. While data contract deserialization is running,
 * IsDeserializing turns this key and collection syncing off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    #region Entity Class

    /// <summary>
    /// IsReference = true makes the serializer keep object identity. An entity that sits in several
    /// parents' collections is written once, and the two-way links back to it do not recurse.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Inventarios_ActivosFijos_Cruces : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdProy
        {
			
            get
            {
                return _idProy;
            }
            set
            {

                if (_idProy != value)
                {

                    // The reference is checked only outside deserialization, because during
                    // deserialization keys and references are restored separately and may be set
                    // in any order.
                    if (!IsDeserializing)
                    {
                        // A loaded projection whose IdProyeccion differs from the new key is
                        // dropped, so the key and object never disagree. For example, with a
                        // projection of id 5 and IdProy set to 7, the reference is cleared and its
                        // fixup removes this entity from that projection's collection.
                        if (Inventarios_ActivosFijos_Proyeccion != null && Inventarios_ActivosFijos_Proyeccion.IdProyeccion != value)
                        {
                            Inventarios_ActivosFijos_Proyeccion = null;
                        }
                    }
                    _idProy = value;
                    OnPropertyChanged("IdProy");
                }
            }
        }
        private int _idProy;
    
        [DataMember]
        public int IdMovCont
        {
			
            get
            {
                return _idMovCont;
            }
            set
            {

                if (_idMovCont != value)
                {

                    if (!IsDeserializing)
                    {
                        // Same rule as IdProy. Clearing the movement runs its fixup, which never
                        // writes IdMovCont when the new reference is null, so the assignment below
                        // sets the only new value.
                        if (Inventarios_ActivosFijos_MovContable != null && Inventarios_ActivosFijos_MovContable.IdMovCont != value)
                        {
                            Inventarios_ActivosFijos_MovContable = null;
                        }
                    }
                    _idMovCont = value;
                    OnPropertyChanged("IdMovCont");
                }
            }
        }
        private int _idMovCont;
    
        [DataMember]
        public Nullable<int> H_IdCuenta
        {
			
            get
            {
                return _h_IdCuenta;
            }
            set
            {

                if (_h_IdCuenta != value)
                {

                    if (!IsDeserializing)
                    {
                        // Clearing Cuentas runs FixupCuentas, which sets H_IdCuenta to null
                        // through this same setter before the assignment below runs. For example,
                        // going from 3 to 8 passes through null, so two H_IdCuenta change
                        // notifications are raised.
                        if (Cuentas != null && Cuentas.IdCuenta != value)
                        {
                            Cuentas = null;
                        }
                    }
                    _h_IdCuenta = value;
                    OnPropertyChanged("H_IdCuenta");
                }
            }
        }
        private Nullable<int> _h_IdCuenta;
    
        [DataMember]
        public Nullable<int> H_IdInventario
        {
			
            get
            {
                return _h_IdInventario;
            }
            set
            {

                if (_h_IdInventario != value)
                {

                    if (!IsDeserializing)
                    {
                        // Behaves like H_IdCuenta: clearing Inventarios first nulls H_IdInventario
                        // through FixupInventarios, and then the new value is stored.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    _h_IdInventario = value;
                    OnPropertyChanged("H_IdInventario");
                }
            }
        }
        private Nullable<int> _h_IdInventario;
    
        [DataMember]
        public Nullable<decimal> H_Valor
        {
			
            get
            {
                return _h_Valor;
            }
            set
            {

                // H_Valor has no related object, so its setter only compares, stores and notifies.
                if (_h_Valor != value)
                {

                    _h_Valor = value;
                    OnPropertyChanged("H_Valor");
                }
            }
        }
        private Nullable<decimal> _h_Valor;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Cuentas Cuentas
        {
            get
            {
                return _cuentas;
            }
            set
            {
                // The comparison is by reference. Assigning the same instance again does nothing,
                // but a different instance for the same record still runs the fixup and marks the
                // entity changed.
                if (!ReferenceEquals(_cuentas, value))
                {
                    // The old value is kept so the fixup can take this entity out of the previous
                    // account's collection.
                    var previousValue = _cuentas;
                    _cuentas = value;
                    FixupCuentas(previousValue);
                    OnPropertyChanged("Cuentas");
                }
            }
        }
        private Cuentas _cuentas;
    
        [DataMember]
        public Inventarios_ActivosFijos_MovContable Inventarios_ActivosFijos_MovContable
        {
            get
            {
                return _inventarios_ActivosFijos_MovContable;
            }
            set
            {
                if (!ReferenceEquals(_inventarios_ActivosFijos_MovContable, value))
                {
                    var previousValue = _inventarios_ActivosFijos_MovContable;
                    _inventarios_ActivosFijos_MovContable = value;
                    FixupInventarios_ActivosFijos_MovContable(previousValue);
                    OnPropertyChanged("Inventarios_ActivosFijos_MovContable");
                }
            }
        }
        private Inventarios_ActivosFijos_MovContable _inventarios_ActivosFijos_MovContable;
    
        [DataMember]
        public Inventarios_ActivosFijos_Proyeccion Inventarios_ActivosFijos_Proyeccion
        {
            get
            {
                return _inventarios_ActivosFijos_Proyeccion;
            }
            set
            {
                if (!ReferenceEquals(_inventarios_ActivosFijos_Proyeccion, value))
                {
                    var previousValue = _inventarios_ActivosFijos_Proyeccion;
                    _inventarios_ActivosFijos_Proyeccion = value;
                    FixupInventarios_ActivosFijos_Proyeccion(previousValue);
                    OnPropertyChanged("Inventarios_ActivosFijos_Proyeccion");
                }
            }
        }
        private Inventarios_ActivosFijos_Proyeccion _inventarios_ActivosFijos_Proyeccion;
    
        [DataMember]
        public Inventarios Inventarios
        {
            get
            {
                return _inventarios;
            }
            set
            {
                if (!ReferenceEquals(_inventarios, value))
                {
                    var previousValue = _inventarios;
                    _inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _inventarios;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept as they are, because a change to a new or deleted entity
            // does not make it Modified. Any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region ObjectChangeTracker
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first read, so the getter never returns null.
                // Assigning null through the setter just leads to a new tracker on the next read.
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

        #endregion

        #endregion

        #region Serialization Methods
    
        /// <summary>
        /// Set only by the two serialization callbacks below. It brackets the time when the
        /// serializer is filling in members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before any member is set, so setters and fixups called by the serializer skip
            // their syncing.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is switched on only after the whole object has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        private void FixupCuentas(Cuentas previousValue, bool skipKeys = false)
        {
            // During deserialization, the collections and keys are left exactly as the serializer
            // writes them.
            if (IsDeserializing)
            {
                return;
            }

            // Looking up the old account's collection first means the removal is attempted only
            // when this entity is actually in it.
            if (previousValue != null && previousValue.Inventarios_ActivosFijos_Cruces.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos_Cruces.Remove(this);
            }
    
            if (Cuentas != null)
            {
                Cuentas.Inventarios_ActivosFijos_Cruces.Add(this);
                // The H_IdCuenta setter then sees the id already matching Cuentas, so it keeps the
                // reference it was given.
                H_IdCuenta = Cuentas.IdCuenta;
            }
            else if (!skipKeys)
            {
                // Clearing the account also clears the nullable key, unless the caller passes
                // skipKeys.
                H_IdCuenta = null;
            }
        }
    
        private void FixupInventarios_ActivosFijos_MovContable(Inventarios_ActivosFijos_MovContable previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios_ActivosFijos_Cruces.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos_Cruces.Remove(this);
            }
    
            if (Inventarios_ActivosFijos_MovContable != null)
            {
                Inventarios_ActivosFijos_MovContable.Inventarios_ActivosFijos_Cruces.Add(this);
                // IdMovCont is written only when it differs. It is a non-nullable int, so there is
                // no else branch, and clearing the movement leaves the last id in place.
                if (IdMovCont != Inventarios_ActivosFijos_MovContable.IdMovCont)
                {
                    IdMovCont = Inventarios_ActivosFijos_MovContable.IdMovCont;
                }
            }
        }
    
        private void FixupInventarios_ActivosFijos_Proyeccion(Inventarios_ActivosFijos_Proyeccion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios_ActivosFijos_Cruces.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos_Cruces.Remove(this);
            }

            if (Inventarios_ActivosFijos_Proyeccion != null)
            {
                Inventarios_ActivosFijos_Proyeccion.Inventarios_ActivosFijos_Cruces.Add(this);
                // This is written every time, but the IdProy setter's own inequality check makes
                // it a no-op when the id already matches. Clearing the projection, like clearing
                // the movement, leaves IdProy unchanged.
                IdProy = Inventarios_ActivosFijos_Proyeccion.IdProyeccion;
            }
        }
    
        private void FixupInventarios(Inventarios previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios_ActivosFijos_Cruces.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos_Cruces.Remove(this);
            }
    
            if (Inventarios != null)
            {
                Inventarios.Inventarios_ActivosFijos_Cruces.Add(this);
                // This mirrors FixupCuentas. The key takes the inventory's IdInventario, and
                // because it now matches, the H_IdInventario setter keeps the reference.
                H_IdInventario = Inventarios.IdInventario;
            }
            else if (!skipKeys)
            {
                // When Inventarios is set to null, H_IdInventario becomes null too, unless
                // skipKeys is true.
                H_IdInventario = null;
            }
        }

        #endregion

    }

    #endregion

}
