/*
 * Represents a link between an account and a version, holding both integer keys and matching
 * navigation references that are kept in step. Assigning a navigation property detaches this
 * object from the old parent's collection, adds it to the new parent's collection and copies the
 * parent's key into the foreign-key field. Assigning a key that no longer matches the current
 * navigation clears that navigation instead. Every effective change runs through
 * OnPropertyChanged, which marks the tracker Modified and raises PropertyChanged. While
 * data-contract deserialization runs, IsDeserializing suppresses all key and navigation fixup, and
 * change tracking is switched on only once it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{

    // MediosMag_Cuentas_Especiales
    [DataContract(IsReference = true)]
    public partial class MediosMag_Cuentas_Especiales : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdAuto;
        private int _IdVersion;
        private int _IdCuenta;
        private Cuentas _Cuentas;
        private MediosMag_Versiones _MediosMag_Versiones;
        private ObjectChangeTracker _ChangeTracker;

        public MediosMag_Cuentas_Especiales()
        {
        }

        [DataMember]
        public int IdAuto
        {
            get { return _IdAuto; }
            set
            {
                if (_IdAuto != value)
                {
                    _IdAuto = value;
                    OnPropertyChanged(propertyName: nameof(IdAuto));
                }
            }
        }

        [DataMember]
        public int IdVersion
        {
            get { return _IdVersion; }
            set
            {
                if (_IdVersion != value)
                {
                    // No mismatch check is made while deserializing, so a navigation read earlier
                    // from the stream is not cleared when the key arrives.
                    if (!IsDeserializing)
                    {
                        // Example: if the current version's IdVersion is 3 and value is 5, the
                        // reference is set to null first. That runs its fixup, which removes this
                        // object from version 3's collection, and only then is 5 stored.
                        if (MediosMag_Versiones != null && MediosMag_Versiones.IdVersion != value)
                        {
                            MediosMag_Versiones = null;
                        }
                    }
                    _IdVersion = value;
                    OnPropertyChanged(propertyName: nameof(IdVersion));
                }
            }
        }

        [DataMember]
        public int IdCuenta
        {
            get { return _IdCuenta; }
            set
            {
                if (_IdCuenta != value)
                {
                    if (!IsDeserializing)
                    {
                        // The same rule applies as for IdVersion: a key that differs from the
                        // attached account's key drops the account reference before the new key is
                        // stored.
                        if (Cuentas != null && Cuentas.IdCuenta != value)
                        {
                            Cuentas = null;
                        }
                    }
                    _IdCuenta = value;
                    OnPropertyChanged(propertyName: nameof(IdCuenta));
                }
            }
        }

        #region Associations

        [DataMember]
        public Cuentas Cuentas
        {
            get { return _Cuentas; }
            set
            {
                // The comparison is by reference, so assigning a distinct but equal object still
                // runs the fixup.
                if (!ReferenceEquals(_Cuentas, value))
                {
                    // The old value is kept so that the fixup can remove this object from the
                    // previous parent's collection.
                    Cuentas previousValue = _Cuentas;
                    _Cuentas = value;
                    FixupCuentas(previousValue);
                    OnPropertyChanged(propertyName: nameof(Cuentas));
                }
            }
        }

        [DataMember]
        public MediosMag_Versiones MediosMag_Versiones
        {
            get { return _MediosMag_Versiones; }
            set
            {
                if (!ReferenceEquals(_MediosMag_Versiones, value))
                {
                    MediosMag_Versiones previousValue = _MediosMag_Versiones;
                    _MediosMag_Versiones = value;
                    FixupMediosMag_Versiones(previousValue);
                    OnPropertyChanged(propertyName: nameof(MediosMag_Versiones));
                }
            }
        }

        #endregion
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left unchanged, so a new or removed entity is not downgraded
            // to Modified. This runs even when nobody is subscribed.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the handler to a local first means an unsubscribe on another thread between
            // the null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = _PropertyChanged;
            if (handler == null)
            {
                return;
            }
            handler(sender: this, e: new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Fires when a property change occurs on the Model.</summary>
        private event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = _PropertyChanged;
                // This is a lock-free update that builds the combined delegate and swaps it in
                // only if the field still holds the value that was read. Otherwise it retries with
                // the newer value that CompareExchange returned.
                do
                {
                    original = current;
                    PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Combine(a: original, b: value);
                    current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(location1: ref _PropertyChanged, value: next, comparand: original);
                }
                while (current != (object)original);
            }
            remove
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = _PropertyChanged;
                do
                {
                    original = current;
                    PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Remove(source: original, value: value);
                    current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(location1: ref _PropertyChanged, value: next, comparand: original);
                }
                while (current != (object)original);
            }
        }
        /// <summary>
        /// The explicit interface event forwards to the private event, so outside code can
        /// subscribe only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.PropertyChanged += value; }
            remove { this.PropertyChanged -= value; }
        }

        PropertyChangedEventHandler _PropertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter creates the tracker on first use, so it never returns null, even after
            // null has been assigned.
            get { return _ChangeTracker ?? (_ChangeTracker = new ObjectChangeTracker()); }
            set { _ChangeTracker = value; }
        }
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
            // Tracking is enabled only after every member has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #region Association Fixup

        private void FixupCuentas(Cuentas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means removal is attempted only when this object is actually in
            // the previous account's list.
            if (previousValue != null && previousValue.MediosMag_Cuentas_Especiales.Contains(this))
            {
                previousValue.MediosMag_Cuentas_Especiales.Remove(this);
            }
            if (Cuentas != null)
            {
                Cuentas.MediosMag_Cuentas_Especiales.Add(this);
                // Example: attaching an account whose IdCuenta is 7 adds this object to its list
                // and sets IdCuenta to 7. Because the keys now match, the IdCuenta setter keeps
                // the reference that was just assigned.
                IdCuenta = Cuentas.IdCuenta;
            }
        }

        #endregion

        #region Association Fixup

        private void FixupMediosMag_Versiones(MediosMag_Versiones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.MediosMag_Cuentas_Especiales.Contains(this))
            {
                previousValue.MediosMag_Cuentas_Especiales.Remove(this);
            }
            if (MediosMag_Versiones != null)
            {
                MediosMag_Versiones.MediosMag_Cuentas_Especiales.Add(this);
                // The key is copied from the version in the same way. Because it equals the
                // navigation's key, it passes the mismatch check in IdVersion and does not clear
                // the new reference.
                IdVersion = MediosMag_Versiones.IdVersion;
            }
        }

        #endregion

    }

}
