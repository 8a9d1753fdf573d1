/*
 * Holds one Documentos_Bloqueos record (document key, start and end dates, active flag) as a
 * self-tracking entity. Every property setter goes through OnPropertyChanged, which marks the
 * ChangeTracker as Modified unless the entity is Added or Deleted, then raises PropertyChanged.
 * The Documentos navigation property and the IdDocumento key are kept consistent through
 * FixupDocumentos, which also moves this object between parents' Documentos_Bloqueos collections.
 * During DataContract deserialization the IsDeserializing flag turns that fixup off.
 * Documentos_Bloqueos_NoRef carries the same data as plain properties, with no tracking or
 * notification.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Documentos_Bloqueos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idDocBloqueo;
        private int? _idDocumento;
        private DateTime _fechaIni;
        private DateTime _fechaFin;
        private bool _esActivo;
        private Documentos _documentos;
        private ObjectChangeTracker _changeTracker;
        #region Primitive Properties

        [DataMember]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public int IdDocBloqueo
        {
            get { return _idDocBloqueo; }
            set
            {
                // The tracker state and notification change only when the value actually differs,
                // so assigning the current value does not mark the entity Modified.
                if (_idDocBloqueo != value)
                {
                    _idDocBloqueo = value;
                    OnPropertyChanged("IdDocBloqueo");
                }
            }
        }

        [DataMember]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public int? IdDocumento
        {
            get { return _idDocumento; }
            set
            {
                if (_idDocumento != value)
                {
                    // While deserializing, the key and the navigation property may arrive in
                    // either order, so an attached parent is left in place here.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the attached parent detaches it. For
                        // example, with parent key 5 and a new value of 7, Documentos becomes null
                        // and the fixup removes this object from the old parent's collection. The
                        // fixup also briefly sets the key to null before the next line stores 7.
                        if (Documentos != null && Documentos.IdDocumento != value)
                        {
                            Documentos = null;
                        }
                    }
                    _idDocumento = value;
                    OnPropertyChanged("IdDocumento");
                }
            }
        }

        [DataMember]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public global::System.DateTime FechaIni
        {
            get { return _fechaIni; }
            set
            {
                if (_fechaIni != value)
                {
                    _fechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }

        [DataMember]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public global::System.DateTime FechaFin
        {
            get { return _fechaFin; }
            set
            {
                if (_fechaFin != value)
                {
                    _fechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }

        [DataMember]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }

        #endregion

        #region Navigation Properties

        [DataMember]
        public Documentos Documentos
        {
            get { return _documentos; }
            set
            {
                // The comparison is by reference, so assigning a different instance counts as a
                // change even if it holds equal data.
                if (!ReferenceEquals(_documentos, value))
                {
                    var previousValue = _documentos;
                    _documentos = value;
                    // The fixup runs before the notification, so listeners already see the
                    // collection membership and IdDocumento updated.
                    FixupDocumentos(previousValue);
                    OnPropertyChanged("Documentos");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The Added and Deleted states are kept, because a property edit must not turn a
            // pending insert or delete into an update.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is copied first so that an unsubscribe between the null check and the
            // call cannot leave it null.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so subscribers must reach the event
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
        #region ChangeTracking Methods

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first access, so an instance without an assigned or
            // deserialized tracker still gets one.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the IdDocumento setter and FixupDocumentos skip association
            // work.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is switched on only once all members have been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #endregion
        #region Association Fixup

        private void FixupDocumentos(Documentos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps Remove from being called for an object that is not in the
            // old parent's collection.
            if (previousValue != null && previousValue.Documentos_Bloqueos.Contains(this))
            {
                previousValue.Documentos_Bloqueos.Remove(this);
            }

            if (Documentos != null)
            {
                Documentos.Documentos_Bloqueos.Add(this);
                // The key is copied from the new parent, so IdDocumento follows whichever parent
                // is assigned.
                IdDocumento = Documentos.IdDocumento;
            }
            else if (!skipKeys)
            {
                // With skipKeys left at its default of false, clearing the parent also clears the
                // key. The only call shown uses that default.
                IdDocumento = null;
            }
        }

        #endregion
    }
    /// <summary>
    /// This is a plain data copy with no serialization attributes, change tracking, notifications
    /// or fixup. Setting Documentos here never changes IdDocumento.
    /// </summary>
    public class Documentos_Bloqueos_NoRef
    {
        private int _idDocBloqueo;
        private int? _idDocumento;
        private DateTime _fechaIni;
        private DateTime _fechaFin;
        private bool _esActivo;
        private Documentos_NoRef _documentos;
        #region Primitive Properties

        public int IdDocBloqueo
        {
            get { return _idDocBloqueo; }
            set { _idDocBloqueo = value; }
        }

        public int? IdDocumento
        {
            get { return _idDocumento; }
            set { _idDocumento = value; }
        }

        public global::System.DateTime FechaIni
        {
            get { return _fechaIni; }
            set { _fechaIni = value; }
        }

        public global::System.DateTime FechaFin
        {
            get { return _fechaFin; }
            set { _fechaFin = value; }
        }

        public bool EsActivo
        {
            get { return _esActivo; }
            set { _esActivo = value; }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Unlike the other properties, this one is virtual, so a derived type can override it.
        /// </summary>
        public virtual Documentos_NoRef Documentos
        {
            get { return _documentos; }
            set { _documentos = value; }
        }

        #endregion

    }
}
