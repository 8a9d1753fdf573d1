/*
 * Holds one row of Calendario_Impuestos and keeps its optional link to a Permisos_Alertas row
 * consistent in both directions. Setting the navigation stores the new object, then the fixup
 * moves this row from the old owner's Calendario_Impuestos collection to the new one's and copies
 * the owner's key into IdPermAlerta. Setting IdPermAlerta to a key the linked object lacks drops
 * the link instead. Every change goes through OnPropertyChanged, which updates the ChangeTracker,
 * and while IsDeserializing is true both link clearing and fixup are skipped.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Calendario_Impuestos with its links. IsReference keeps one instance per row
    /// when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Calendario_Impuestos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdCalImpto
        {
            get { return _idCalImpto; }
            set
            {
                if (_idCalImpto != value)
                {
                    _idCalImpto = value;
                    OnPropertyChanged("IdCalImpto");
                }
            }
        }
        private int _idCalImpto;

        [DataMember]
        public System.DateTime FechaFinal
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
        private System.DateTime _fechaFinal;

        [DataMember]
        public Nullable<int> IdPeriodo
        {
            get { return _idPeriodo; }
            set
            {
                if (_idPeriodo != value)
                {
                    _idPeriodo = value;
                    OnPropertyChanged("IdPeriodo");
                }
            }
        }
        private Nullable<int> _idPeriodo;

        [DataMember]
        public Nullable<int> IdPermAlerta
        {
            get { return _idPermAlerta; }
            set
            {
                if (_idPermAlerta != value)
                {
                    // Skipped during deserialization, so setting the key then never clears a
                    // navigation already restored.
                    if (!IsDeserializing)
                    {
                        // A link to an object with another key is dropped: with Permisos_Alertas
                        // at id 7, setting IdPermAlerta to 9 sets the navigation to null, whose
                        // fixup removes this row from that object's collection, and only then
                        // stores 9. If the value equals the linked object's key, as when the fixup
                        // copies it, the link stays.
                        if (Permisos_Alertas != null && Permisos_Alertas.IdPermAlerta != value)
                        {
                            Permisos_Alertas = null;
                        }
                    }
                    _idPermAlerta = value;
                    OnPropertyChanged("IdPermAlerta");
                }
            }
        }
        private Nullable<int> _idPermAlerta;

        [DataMember]
        public Nullable<int> DigitoNit
        {
            get { return _digitoNit; }
            set
            {
                if (_digitoNit != value)
                {
                    _digitoNit = value;
                    OnPropertyChanged("DigitoNit");
                }
            }
        }
        private Nullable<int> _digitoNit;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        #endregion
        #region Other names

        /// <summary>
        /// Common.PermisosAlertas.CalendariosImpuestos.cs reads FechaFinal under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public System.DateTime FechaLimitePresentacion
        {
            // Reads and writes go through FechaFinal, so setting this name also runs the equality
            // check and change tracking of FechaFinal.
            get { return FechaFinal; }
            set { FechaFinal = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public Permisos_Alertas Permisos_Alertas
        {
            get { return _permisos_Alertas; }
            set
            {
                if (!ReferenceEquals(_permisos_Alertas, value))
                {
                    // The field is assigned before the fixup runs, so when the fixup sets
                    // IdPermAlerta the key setter already sees the new object; its key matches,
                    // which leaves the link in place.
                    Permisos_Alertas previousValue = _permisos_Alertas;
                    _permisos_Alertas = value;
                    FixupPermisos_Alertas(previousValue);
                    OnPropertyChanged("Permisos_Alertas");
                }
            }
        }
        private Permisos_Alertas _permisos_Alertas;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted states are kept and any other becomes Modified. A navigation
            // change can raise this twice, once for IdPermAlerta through the fixup and once for
            // Permisos_Alertas.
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
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupPermisos_Alertas(Permisos_Alertas previousValue)
        {
            // During deserialization the fixup returns at once, touching neither collection nor
            // key.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks keep the collections free of duplicates and turn the removal
            // into a no-op when this row was never in the old owner's collection.
            if (previousValue != null && previousValue.Calendario_Impuestos.Contains(this))
            {
                previousValue.Calendario_Impuestos.Remove(this);
            }
            if (Permisos_Alertas != null)
            {
                if (!Permisos_Alertas.Calendario_Impuestos.Contains(this))
                {
                    Permisos_Alertas.Calendario_Impuestos.Add(this);
                }
                // Copies the owner's key: linking an object with id 7 sets IdPermAlerta to 7.
                // Setting the navigation to null skips this and leaves IdPermAlerta at its old
                // value.
                IdPermAlerta = Permisos_Alertas.IdPermAlerta;
            }
        }

        #endregion
    }
}
