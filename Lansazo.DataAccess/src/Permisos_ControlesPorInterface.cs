/*
 * Represents a link row between a control and an interface, and keeps its keys and references
 * consistent as they change. The row holds its own key, two foreign keys, two parent references
 * and a child collection of per-user entries. Setting a parent reference runs a fixup that moves
 * this object between the parents' collections and copies the parent's key. Changing a foreign key
 * to a value that disagrees with the attached parent drops that parent. Every property change goes
 * through OnPropertyChanged, which updates ChangeTracker state and raises PropertyChanged. While a
 * serializer is filling the object, IsDeserializing suppresses all fixup so the received graph is
 * kept as sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
namespace Lansazo.DataAccess {
    /// <summary>
    /// IsReference = true makes the data contract serializer preserve object identity, so the
    /// parent and child back-references that form cycles in this graph can be serialized.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Permisos_ControlesPorInterface : IObjectWithEstate, INotifyPropertyChanged {
        public Permisos_ControlesPorInterface() {}
        
        #region Primitive Properties
        [DataMember]
        public int IdControlInt {
            get { return _idControlInt; }
            set {
                if (_idControlInt != value) {
                    _idControlInt = value;
                    OnPropertyChanged("IdControlInt");
                }
            }
        }
        private int _idControlInt;
        [DataMember]
        public int IdInterface {
            get { return _idInterface; }
            set {
                if (_idInterface != value) {
                    if (!IsDeserializing) {
                        // Example: with a Permisos_Interfaces whose IdInterface is 4 attached,
                        // setting IdInterface to 9 clears the reference, and that reference's
                        // fixup removes this object from the old parent's collection; setting it
                        // to 4 keeps the reference.
                        if (Permisos_Interfaces != null && Permisos_Interfaces.IdInterface != value) {
                            Permisos_Interfaces = null;
                        }
                    }
                    _idInterface = value;
                    OnPropertyChanged("IdInterface");
                }
            }
        }
        private int _idInterface;
        [DataMember]
        public int IdControl {
            get { return _idControl; }
            set {
                if (_idControl != value) {
                    if (!IsDeserializing) {
                        if (Permisos_Controles != null && Permisos_Controles.IdControl != value) {
                            Permisos_Controles = null;
                        }
                    }
                    _idControl = value;
                    OnPropertyChanged("IdControl");
                }
            }
        }
        private int _idControl;
        #endregion
        #region Navigation Properties
        [DataMember]
        public Permisos_Controles Permisos_Controles {
            get { return _permisos_Controles; }
            set {
                if (!ReferenceEquals(_permisos_Controles, value)) {
                    // The old value is captured before the assignment so the fixup can detach this
                    // object from the previous parent's collection.
                    Permisos_Controles previousValue = _permisos_Controles;
                    _permisos_Controles = value;
                    FixupPermisos_Controles(previousValue);
                    OnPropertyChanged("Permisos_Controles");
                }
            }
        }
        private Permisos_Controles _permisos_Controles;
        [DataMember]
        public Permisos_Interfaces Permisos_Interfaces {
            get { return _permisos_Interfaces; }
            set {
                if (!ReferenceEquals(_permisos_Interfaces, value)) {
                    Permisos_Interfaces previousValue = _permisos_Interfaces;
                    _permisos_Interfaces = value;
                    FixupPermisos_Interfaces(previousValue);
                    OnPropertyChanged("Permisos_Interfaces");
                }
            }
        }
        private Permisos_Interfaces _permisos_Interfaces;
        [DataMember]
        public TrackableCollection<Permisos_ControlesPorUsuarios> Permisos_ControlesPorUsuarios {
            get {
                // The collection is created on first read and subscribed to the fixup handler, so
                // adding to it always sets the item's back-reference to this object.
                if (_permisos_ControlesPorUsuarios == null) {
                    _permisos_ControlesPorUsuarios = new TrackableCollection<Permisos_ControlesPorUsuarios>();
                    _permisos_ControlesPorUsuarios.CollectionChanged += FixupPermisos_ControlesPorUsuarios;
                }
                return _permisos_ControlesPorUsuarios;
            }
            set {
                if (!ReferenceEquals(_permisos_ControlesPorUsuarios, value)) {
                    // The handler is moved from the old collection to the new one; items already
                    // in an assigned collection are not fixed up, only changes the collection
                    // raises afterwards.
                    if (_permisos_ControlesPorUsuarios != null) {
                        _permisos_ControlesPorUsuarios.CollectionChanged -= FixupPermisos_ControlesPorUsuarios;
                    }
                    _permisos_ControlesPorUsuarios = value;
                    if (_permisos_ControlesPorUsuarios != null) {
                        _permisos_ControlesPorUsuarios.CollectionChanged += FixupPermisos_ControlesPorUsuarios;
                    }
                    OnPropertyChanged("Permisos_ControlesPorUsuarios");
                }
            }
        }
        private TrackableCollection<Permisos_ControlesPorUsuarios> _permisos_ControlesPorUsuarios;
        #endregion
        #region ChangeTracking
        /// <summary>
        /// Any change moves the entity to Modified unless it is already Added or Deleted, so a new
        /// row stays an insert and a deleted row stays a delete instead of becoming an update.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null) {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified && ChangeTracker.State != EntityStateLocal.Deleted) {
                ChangeTracker.State = EntityStateLocal.Modified;
            }

            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is explicitly implemented, so subscribers must reach it through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker {
            get {
                // The tracker is created on first read; assigning null makes the next read start a
                // fresh tracker.
                if (_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) {
            // This flag is set before the serializer assigns members, so the key setters skip
            // their reference checks and every fixup returns early.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context) {
            IsDeserializing = false;
            // Change tracking is switched on only after the whole object has been filled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected Boolean IsDeserializing { get; private set; }
        #endregion
        #region Association Fixup
        private void FixupPermisos_Controles(Permisos_Controles previousValue) {
            if (IsDeserializing) {
                return;
            }

            // The Contains check avoids a Remove call when this object was never in the previous
            // parent's collection.
            if (previousValue != null && previousValue.Permisos_ControlesPorInterface.Contains(this)) {
                previousValue.Permisos_ControlesPorInterface.Remove(this);
            }

            if (Permisos_Controles != null) {
                Permisos_Controles.Permisos_ControlesPorInterface.Add(this);
                // The parent's key is copied after the assignment; because it equals the parent's
                // IdControl, the IdControl setter does not clear the reference it was just given.
                IdControl = Permisos_Controles.IdControl;
            }
        }

        private void FixupPermisos_Interfaces(Permisos_Interfaces previousValue) {
            if (IsDeserializing) {
                return;
            }

            if (previousValue != null && previousValue.Permisos_ControlesPorInterface.Contains(this)) {
                previousValue.Permisos_ControlesPorInterface.Remove(this);
            }

            if (Permisos_Interfaces != null) {
                Permisos_Interfaces.Permisos_ControlesPorInterface.Add(this);
                IdInterface = Permisos_Interfaces.IdInterface;
            }
        }

        private void FixupPermisos_ControlesPorUsuarios(object sender, NotifyCollectionChangedEventArgs e) {
            if (IsDeserializing) {
                return;
            }

            if (e.NewItems != null) {
                foreach (Permisos_ControlesPorUsuarios item in e.NewItems) {
                    item.Permisos_ControlesPorInterface = this;
                }
            }

            if (e.OldItems != null) {
                foreach (Permisos_ControlesPorUsuarios item in e.OldItems) {
                    // An old item is detached only if it still points here, so an item already
                    // moved to another parent keeps its new reference.
                    if (ReferenceEquals(item.Permisos_ControlesPorInterface, this)) {
                        item.Permisos_ControlesPorInterface = null;
                    }
                }
            }
        }
        #endregion
            
    }
}
