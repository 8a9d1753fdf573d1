/*
 * Holds one account-configuration row as a serializable entity and keeps its three keys, IdConfig,
 * IdGrupo and IdCuenta, in step with the objects they point to. Setting a navigation property
 * saves the old object, stores the new one and calls a Fixup method, which moves this row between
 * the two objects' Nomina_Configuracion_Cuentas collections and copies the new key in. Setting a
 * key that differs from the loaded object's key clears that navigation property first. Every real
 * change goes through OnPropertyChanged, which updates the ChangeTracker and raises
 * PropertyChanged. While IsDeserializing is true, these link rules are switched off.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Configuracion_Cuentas with its links. IsReference keeps one instance per
    /// row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Configuracion_Cuentas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Plain key with no navigation object in this class, so its setter only compares, stores
        /// and notifies. Assigning the current value raises nothing and leaves the tracker state
        /// alone.
        /// </summary>
        [DataMember]
        public int IdConfigCta
        {
            get { return _idConfigCta; }
            set
            {
                if (_idConfigCta != value)
                {
                    _idConfigCta = value;
                    OnPropertyChanged("IdConfigCta");
                }
            }
        }
        private int _idConfigCta;

        /// <summary>
        /// Key backed by Nomina_Configuracion. Example: an object with IdConfig 3 is loaded and the
        /// key is set to 8. The object is set to null, which runs FixupNomina_Configuracion and
        /// removes this row from its collection, and only then is 8 stored. When the new key equals
        /// the loaded object's IdConfig, the link stays, which is what lets the Fixup method copy
        /// the key without undoing the link.
        /// </summary>
        [DataMember]
        public int IdConfig
        {
            get { return _idConfig; }
            set
            {
                if (_idConfig != value)
                {
                    // Skipped while the serializer sets members one at a time, so a key read
                    // before its object cannot clear the link.
                    if (!IsDeserializing)
                    {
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

        /// <summary>
        /// Same rule as IdConfig, checked against Nomina_Grupos and its IdGrupo.
        /// </summary>
        [DataMember]
        public int IdGrupo
        {
            get { return _idGrupo; }
            set
            {
                if (_idGrupo != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_Grupos != null && Nomina_Grupos.IdGrupo != value)
                        {
                            Nomina_Grupos = null;
                        }
                    }
                    _idGrupo = value;
                    OnPropertyChanged("IdGrupo");
                }
            }
        }
        private int _idGrupo;

        /// <summary>
        /// Same rule as IdConfig, checked against Cuentas and its IdCuenta.
        /// </summary>
        [DataMember]
        public int IdCuenta
        {
            get { return _idCuenta; }
            set
            {
                if (_idCuenta != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Cuentas != null && Cuentas.IdCuenta != value)
                        {
                            Cuentas = null;
                        }
                    }
                    _idCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private int _idCuenta;

        [DataMember]
        public bool EsTerceroPpal
        {
            get { return _esTerceroPpal; }
            set
            {
                if (_esTerceroPpal != value)
                {
                    _esTerceroPpal = value;
                    OnPropertyChanged("EsTerceroPpal");
                }
            }
        }
        private bool _esTerceroPpal;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// ReferenceEquals means only a different instance counts as a change, so assigning the
        /// same object again runs no fixup and marks nothing.
        /// </summary>
        [DataMember]
        public Cuentas Cuentas
        {
            get { return _cuentas; }
            set
            {
                if (!ReferenceEquals(_cuentas, value))
                {
                    // The old value must be captured before the field is overwritten, because
                    // FixupCuentas needs it to take this row out of the previous account's
                    // collection.
                    Cuentas previousValue = _cuentas;
                    _cuentas = value;
                    FixupCuentas(previousValue);
                    // Raised after the fixup, so listeners already see IdCuenta updated and its
                    // own notification sent.
                    OnPropertyChanged("Cuentas");
                }
            }
        }
        private Cuentas _cuentas;

        [DataMember]
        public Nomina_Configuracion Nomina_Configuracion
        {
            get { return _nomina_Configuracion; }
            set
            {
                if (!ReferenceEquals(_nomina_Configuracion, value))
                {
                    Nomina_Configuracion previousValue = _nomina_Configuracion;
                    _nomina_Configuracion = value;
                    FixupNomina_Configuracion(previousValue);
                    OnPropertyChanged("Nomina_Configuracion");
                }
            }
        }
        private Nomina_Configuracion _nomina_Configuracion;

        [DataMember]
        public Nomina_Grupos Nomina_Grupos
        {
            get { return _nomina_Grupos; }
            set
            {
                if (!ReferenceEquals(_nomina_Grupos, value))
                {
                    Nomina_Grupos previousValue = _nomina_Grupos;
                    _nomina_Grupos = value;
                    FixupNomina_Grupos(previousValue);
                    OnPropertyChanged("Nomina_Grupos");
                }
            }
        }
        private Nomina_Grupos _nomina_Grupos;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Called by every setter after a real change. A row in the Added or Deleted state keeps
        /// that state; any other state becomes Modified. Each setter passes its name explicitly, so
        /// the CallerMemberName default is not used.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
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
        /// Explicit implementation: subscribers reach it only through an INotifyPropertyChanged
        /// reference, and it forwards to the private field that OnPropertyChanged raises.
        /// </summary>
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
                // Created on first read, so OnPropertyChanged and OnDeserializedMethod can use it
                // without a null check. An assigned null is replaced by a fresh tracker on the
                // next read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. The key setters and
        /// Fixup methods test it so incoming values are kept as read.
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
            // Lowered before tracking is enabled, so edits made after the object is read follow
            // the link rules again.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Runs after _cuentas already holds the new value. The row is removed from the previous
        /// account before being added to the new one, so it is moved rather than listed under both.
        /// The Contains checks skip work the other side has already done. The key is copied last:
        /// for an account with IdCuenta 12, the IdCuenta setter sees Cuentas.IdCuenta equal to 12
        /// and keeps the link. Setting Cuentas to null only removes the row, and IdCuenta keeps its
        /// old value.
        /// </summary>
        private void FixupCuentas(Cuentas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Configuracion_Cuentas.Contains(this))
            {
                previousValue.Nomina_Configuracion_Cuentas.Remove(this);
            }
            if (Cuentas != null)
            {
                if (!Cuentas.Nomina_Configuracion_Cuentas.Contains(this))
                {
                    Cuentas.Nomina_Configuracion_Cuentas.Add(this);
                }
                IdCuenta = Cuentas.IdCuenta;
            }
        }

        /// <summary>
        /// Same steps as FixupCuentas, applied to the configuration link and IdConfig.
        /// </summary>
        private void FixupNomina_Configuracion(Nomina_Configuracion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Configuracion_Cuentas.Contains(this))
            {
                previousValue.Nomina_Configuracion_Cuentas.Remove(this);
            }
            if (Nomina_Configuracion != null)
            {
                if (!Nomina_Configuracion.Nomina_Configuracion_Cuentas.Contains(this))
                {
                    Nomina_Configuracion.Nomina_Configuracion_Cuentas.Add(this);
                }
                IdConfig = Nomina_Configuracion.IdConfig;
            }
        }

        /// <summary>
        /// Same steps as FixupCuentas, applied to the group link and IdGrupo.
        /// </summary>
        private void FixupNomina_Grupos(Nomina_Grupos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Configuracion_Cuentas.Contains(this))
            {
                previousValue.Nomina_Configuracion_Cuentas.Remove(this);
            }
            if (Nomina_Grupos != null)
            {
                if (!Nomina_Grupos.Nomina_Configuracion_Cuentas.Contains(this))
                {
                    Nomina_Grupos.Nomina_Configuracion_Cuentas.Add(this);
                }
                IdGrupo = Nomina_Grupos.IdGrupo;
            }
        }

        #endregion
    }
}
