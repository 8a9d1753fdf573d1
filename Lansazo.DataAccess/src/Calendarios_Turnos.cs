/*
 * Holds one Calendarios_Turnos row as a serializable, change-tracked object with a single link to
 * a Clientes row. Every setter does nothing when the value is unchanged; otherwise it stores the
 * value and calls OnPropertyChanged, which marks the tracker Modified unless the row is Added or
 * Deleted, then raises PropertyChanged. The Clientes link and the IdCliente1 key are kept in step:
 * setting the link copies its IdCliente into the key, and setting the key to another value drops
 * the link. IsDeserializing switches both of these off while the serializer fills the object, so
 * members can arrive in any order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Calendarios_Turnos with its links. IsReference keeps one instance per row when
    /// it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Calendarios_Turnos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdTurno
        {
            get { return _idTurno; }
            set
            {
                if (_idTurno != value)
                {
                    _idTurno = value;
                    OnPropertyChanged("IdTurno");
                }
            }
        }
        private int _idTurno;

        [DataMember]
        public int IdCliente1
        {
            get { return _idCliente1; }
            set
            {
                if (_idCliente1 != value)
                {
                    // Outside deserialization, a key that no longer matches the linked Clientes
                    // drops the link. With Clientes.IdCliente 7, setting 9 clears Clientes, while
                    // setting 7 (as FixupClientes does) keeps it.
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    // The field is written after the link may be cleared, and clearing Clientes
                    // runs no key fixup, so the new value is what stays.
                    _idCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        private int _idCliente1;

        [DataMember]
        public System.Nullable<System.DateTime> FechaInicial
        {
            get { return _fechaInicial; }
            set
            {
                // Lifted comparison on nullable dates: null to null counts as unchanged and raises
                // nothing, while null to a date or a date to null counts as a change.
                if (_fechaInicial != value)
                {
                    _fechaInicial = value;
                    OnPropertyChanged("FechaInicial");
                }
            }
        }
        private System.Nullable<System.DateTime> _fechaInicial;

        [DataMember]
        public System.Nullable<System.DateTime> FechaFinal
        {
            get { return _fechaFinal; }
            set
            {
                if (_fechaFinal != value)
                {
                    _fechaFinal = value;
                    OnPropertyChanged("FechaFinal");
                }
            }
        }
        private System.Nullable<System.DateTime> _fechaFinal;

        [DataMember]
        public System.Nullable<int> Dia
        {
            get { return _dia; }
            set
            {
                if (_dia != value)
                {
                    _dia = value;
                    OnPropertyChanged("Dia");
                }
            }
        }
        private System.Nullable<int> _dia;

        [DataMember]
        public System.Nullable<int> IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private System.Nullable<int> _idTipo;

        #endregion
        #region Other names

        /// <summary>
        /// Common.xml.cs reads FechaInicial under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public System.Nullable<System.DateTime> Del
        {
            // Sets pass through FechaInicial, so the event and the tracker change are raised under
            // the name FechaInicial, never Del; AlD and Dow behave the same for their columns.
            get { return FechaInicial; }
            set { FechaInicial = value; }
        }

        /// <summary>
        /// Common.xml.cs reads FechaFinal under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public System.Nullable<System.DateTime> AlD
        {
            get { return FechaFinal; }
            set { FechaFinal = value; }
        }

        /// <summary>
        /// Common.xml.cs reads Dia under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public System.Nullable<int> Dow
        {
            get { return Dia; }
            set { Dia = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                // This is a reference comparison, so assigning the same Clientes instance again
                // neither fixes up the key nor marks the row Modified.
                if (!ReferenceEquals(_clientes, value))
                {
                    Clientes previousValue = _clientes;
                    // The field is stored before FixupClientes runs. When the fixup writes
                    // IdCliente1, the key setter therefore sees the new link with a matching
                    // IdCliente and keeps it. Setting Clientes to null leaves the old key in
                    // place.
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted rows keep their state on edits; any other state becomes Modified,
            // for example Unchanged to Modified.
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
        /// Because the implementation is explicit, handlers can only be attached through an
        /// INotifyPropertyChanged reference.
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
            // The tracker is created lazily, so this getter never returns null; assigning null
            // makes the next read build a fresh tracker.
            get
            {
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
            // Tracking is switched on only after the whole object has been read and
            // IsDeserializing has been cleared.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupClientes(Clientes previousValue)
        {
            // During deserialization the key comes from the stream, so the link must not overwrite
            // it.
            if (IsDeserializing)
            {
                return;
            }
            if (Clientes != null)
            {
                IdCliente1 = Clientes.IdCliente;
            }
        }

        #endregion
    }
}
