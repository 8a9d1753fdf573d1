/*
 * Holds one row that links a version record to an accounting header, together with a Tipo value,
 * as a serializable entity that tracks its own edits. Each setter that receives a new value calls
 * OnPropertyChanged. That call marks the ChangeTracker as Modified unless it is Added or Deleted,
 * then raises PropertyChanged. Assigning a navigation object runs a fixup that moves this entity
 * from the old object's MediosMag_IncluirMovContables collection to the new one's and copies the
 * new object's key into the matching Id. Assigning an Id that disagrees with the attached object
 * clears that object. The serialization callbacks toggle IsDeserializing so that none of this
 * syncing runs while members are being filled in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class MediosMag_IncluirMovContables : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdAuto;
        private int _IdVersion;
        private int _IdEncabCont;
        private int _Tipo;

        [DataMember]
        public int IdAuto
        {
            get { return _IdAuto; }
            set
            {
                if (this._IdAuto != value)
                {
                    this._IdAuto = value;
                    OnPropertyChanged("IdAuto");
                }
            }
        }

        [DataMember]
        public int IdVersion
        {
            get { return _IdVersion; }
            set
            {
                if (this._IdVersion != value)
                {
                    // Skipped during deserialization, where members are filled in one by one;
                    // otherwise an Id set after its navigation object could clear that object.
                    if (!this.IsDeserializing)
                    {
                        // Cleared only when the keys differ, so the fixup's own copy of the key
                        // keeps the link. Example: the attached version has IdVersion 3 and 8 is
                        // set. MediosMag_Versiones becomes null, whose fixup removes this row from
                        // version 3's collection, and then _IdVersion becomes 8.
                        if (this.MediosMag_Versiones != null && this.MediosMag_Versiones.IdVersion != value)
                        {
                            this.MediosMag_Versiones = null;
                        }
                    }
                    this._IdVersion = value;
                    OnPropertyChanged("IdVersion");
                }
            }
        }

        [DataMember]
        public int IdEncabCont
        {
            get { return _IdEncabCont; }
            set
            {
                if (this._IdEncabCont != value)
                {
                    if (!this.IsDeserializing)
                    {
                        // Same rule as IdVersion, checked against the attached Encabezados_Cont's
                        // key.
                        if (this.Encabezados_Cont != null && this.Encabezados_Cont.IdEncabCont != value)
                        {
                            this.Encabezados_Cont = null;
                        }
                    }
                    this._IdEncabCont = value;
                    OnPropertyChanged("IdEncabCont");
                }
            }
        }

        [DataMember]
        public int Tipo
        {
            get { return _Tipo; }
            set
            {
                if (this._Tipo != value)
                {
                    this._Tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }

        private Encabezados_Cont _Encabezados_Cont;

        [DataMember]
        public Encabezados_Cont Encabezados_Cont
        {
            get { return _Encabezados_Cont; }
            set
            {
                if (this._Encabezados_Cont != value)
                {
                    // The field is written before the fixup, so when the fixup assigns
                    // IdEncabCont, that setter finds a navigation object with a matching key and
                    // keeps it.
                    var previousValue = this._Encabezados_Cont;
                    this._Encabezados_Cont = value;
                    FixupEncabezados_Cont(previousValue);
                    OnPropertyChanged("Encabezados_Cont");
                }
            }
        }

        private MediosMag_Versiones _MediosMag_Versiones;

        [DataMember]
        public MediosMag_Versiones MediosMag_Versiones
        {
            get { return _MediosMag_Versiones; }
            set
            {
                if (this._MediosMag_Versiones != value)
                {
                    var previousValue = this._MediosMag_Versiones;
                    this._MediosMag_Versiones = value;
                    FixupMediosMag_Versiones(previousValue);
                    OnPropertyChanged("MediosMag_Versiones");
                }
            }
        }

        /// <summary>
        /// An Added or Deleted entity keeps its state; any other state becomes Modified. The
        /// handler is copied to a local so the null check and the call see the same delegate.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must attach through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        [IgnoreDataMember]
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so this property never returns null; the backing field is
            // excluded from the contract and the tracker travels through this property instead.
            get { if (_changeTracker == null) _changeTracker = new ObjectChangeTracker(); return _changeTracker; }
            set { _changeTracker = value; }
        }

        [IgnoreDataMember]
        private bool _isDeserializing;

        /// <summary>
        /// Determines whether the entity is deserializing (true) or not (false)
        /// </summary>
        protected bool IsDeserializing { get { return _isDeserializing; } private set { _isDeserializing = value; } }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Method called after deserialization
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is switched on after every deserialization, whatever the incoming tracker
            // held.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupEncabezados_Cont(Encabezados_Cont previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // A null previous value, as on a first assignment, skips the detach.
            if (previousValue != null && previousValue.MediosMag_IncluirMovContables.Contains(this))
            {
                previousValue.MediosMag_IncluirMovContables.Remove(this);
            }
            // Setting the property to null only detaches, and IdEncabCont keeps its last value.
            if (this._Encabezados_Cont != null)
            {
                this._Encabezados_Cont.MediosMag_IncluirMovContables.Add(this);
                this.IdEncabCont = this._Encabezados_Cont.IdEncabCont;
            }
        }

        private void FixupMediosMag_Versiones(MediosMag_Versiones previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // Same steps as FixupEncabezados_Cont, applied to the version's collection and to
            // IdVersion.
            if (previousValue != null && previousValue.MediosMag_IncluirMovContables.Contains(this))
            {
                previousValue.MediosMag_IncluirMovContables.Remove(this);
            }
            if (this._MediosMag_Versiones != null)
            {
                this._MediosMag_Versiones.MediosMag_IncluirMovContables.Add(this);
                this.IdVersion = this._MediosMag_Versiones.IdVersion;
            }
        }
    }
}
