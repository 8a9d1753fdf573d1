/*
 * Holds one row's values (IdRenglon, NumRenglon, IdVersion, Formula, FormulaPers) and a reference
 * to an Impuestos_Versiones object, and is serialized as a data contract that keeps object
 * references. Each real change to a property raises PropertyChanged and moves the change tracker
 * to Modified. IdVersion and the Impuestos_Versiones reference are kept in step. Assigning the
 * reference moves this row from the old version's Impuestos_Renglones collection to the new one
 * and copies the version's IdVersion. Assigning an IdVersion that differs from the referenced
 * version's drops the reference. While IsDeserializing is true, set between the OnDeserializing
 * and OnDeserialized callbacks, both of these sync steps are skipped.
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
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Impuestos_Renglones : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public int IdRenglon
        {
            get
            {
                return _idRenglon;
            }
            set
            {
                // Assigning the value the property already holds does nothing, so it raises no
                // event and leaves the tracker state unchanged.
                if (_idRenglon != value)
                {
                    _idRenglon = value;
                    OnPropertyChanged("IdRenglon");
                }
            }
        }
        private int _idRenglon;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public int NumRenglon
        {
            get
            {
                return _numRenglon;
            }
            set
            {
                if (_numRenglon != value)
                {
                    _numRenglon = value;
                    OnPropertyChanged("NumRenglon");
                }
            }
        }
        private int _numRenglon;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public int IdVersion
        {
            get
            {
                return _idVersion;
            }
            set
            {
                if (_idVersion != value)
                {
                    // During deserialization the key and the reference are taken as read from the
                    // stream and are not checked against each other.
                    if (!IsDeserializing)
                    {
                        // Example: the reference points to a version whose IdVersion is 3, and 5
                        // is assigned. The reference becomes null, which calls Fixup and removes
                        // this row from that version's collection, and then _idVersion becomes 5.
                        // Assigning 3 would keep the reference.
                        if (Impuestos_Versiones != null && Impuestos_Versiones.IdVersion != value)
                        {
                            Impuestos_Versiones = null;
                        }
                    }
                    _idVersion = value;
                    OnPropertyChanged("IdVersion");
                }
            }
        }
        private int _idVersion;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Formula
        {
            get
            {
                return _formula;
            }
            set
            {
                if (_formula != value)
                {
                    _formula = value;
                    OnPropertyChanged("Formula");
                }
            }
        }
        private string _formula;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string FormulaPers
        {
            get
            {
                return _formulaPers;
            }
            set
            {
                if (_formulaPers != value)
                {
                    _formulaPers = value;
                    OnPropertyChanged("FormulaPers");
                }
            }
        }
        private string _formulaPers;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Impuestos_Versiones Impuestos_Versiones
        {
            get
            {
                return _impuestos_Versiones;
            }
            set
            {
                // Compares instances, not values, so only a different object triggers fixup and
                // notification.
                if (!ReferenceEquals(_impuestos_Versiones, value))
                {
                    // The old reference is captured before the field is overwritten, so Fixup can
                    // still remove this row from the old version's collection.
                    var previousValue = _impuestos_Versiones;
                    _impuestos_Versiones = value;
                    Fixup_Impuestos_Versiones(previousValue);
                    OnPropertyChanged("Impuestos_Versiones");
                }
            }
        }
        private Impuestos_Versiones _impuestos_Versiones;

        #endregion

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Notifica cuando se produce un cambio en alguna propiedad que se puede
        /// modificar externamente.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing delegate for the explicitly implemented event, so handlers can be attached only
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Produce un cambio en una propiedad formando el evento PropertyChanged.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept as they are. Any other state becomes Modified on every
            // real change, including changes made by fixup.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The delegate is copied to a local before the null check, so a handler removed
            // between the check and the call cannot cause a null invocation.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Change Tracking
    
        /// <summary>
        /// Seguimiento de cambios de objeto
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker 
        { 
            // Created on first read, so the getter never returns null, even after null has been
            // assigned.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); } 
            set { _changeTracker = value; } 
        }
        private ObjectChangeTracker _changeTracker;

        #region ISupportInitialize Members
    
        /// <summary>
        /// Este Metodo de extension se invoca cuando el objeto esta siendo deserializado.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are read, so property setters called during deserialization
            // skip association fixup.
            IsDeserializing = true;
        }

        /// <summary>
        /// Este Metodo de extension se invoca luego de que el objeto ha sido deserializado.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the whole object has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Una indicación de que el objeto está siendo deserializado.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        #endregion

        #region Association Fixup
    
        private void Fixup_Impuestos_Versiones(Impuestos_Versiones previousValue)
        {
            // Collections are not touched while deserializing, since the stream already carries
            // both sides of the association.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null)
            {
                // Removal happens only if the row is present in the old version's collection.
                if (previousValue.Impuestos_Renglones.Contains(this))
                {
                    previousValue.Impuestos_Renglones.Remove(this);
                }
            }
            if (Impuestos_Versiones != null)
            {
                // Example: a version with IdVersion 7 is assigned while IdVersion is 0. The row is
                // added to that version's collection and IdVersion becomes 7. The IdVersion setter
                // then finds the reference's IdVersion already equal to 7, so the reference is
                // kept.
                Impuestos_Versiones.Impuestos_Renglones.Add(this);
                if (IdVersion != Impuestos_Versiones.IdVersion)
                {
                    IdVersion = Impuestos_Versiones.IdVersion;
                }
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
