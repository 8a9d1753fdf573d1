/*
 * Holds the commercial data of one client (financial totals, registration, contact and contract
 * dates, and several codes) in a one-to-one link with Clientes. Each setter compares the old and
 * new value, and only on a change calls OnPropertyChanged. That marks the ChangeTracker Modified
 * unless it is Added or Deleted, then raises PropertyChanged. Setting Clientes runs FixupClientes,
 * which points the client back at this row and copies its IdCliente. Setting IdCliente to a value
 * the linked client lacks clears the link. Both reactions pause while IsDeserializing is true,
 * between the two serialization callbacks.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Clientes_InfoComercial with its links. IsReference keeps one instance per row
    /// when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Clientes_InfoComercial : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// IdCliente is the only key here tied to a navigation property. The other Id properties
        /// below are stored values with no link to keep in step.
        /// </summary>
        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    if (!IsDeserializing)
                    {
                        // Example: the row is linked to client 12 and IdCliente is set to 15. The
                        // link is cleared first, and its fixup releases client 12's
                        // Clientes_InfoComercial if that still points here. Then the field becomes
                        // 15.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;

        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs just in Kind counts as
        /// unchanged and raises nothing. Null and any date count as different.
        /// </summary>
        [DataMember]
        public DateTime? AnnoFiscal
        {
            get { return _annoFiscal; }
            set
            {
                if (_annoFiscal != value)
                {
                    _annoFiscal = value;
                    OnPropertyChanged("AnnoFiscal");
                }
            }
        }
        private DateTime? _annoFiscal;

        /// <summary>
        /// Decimal equality ignores scale, so 1.0 to 1.00 raises no change. The totals are stored
        /// as given, with no sign check and no sum between them.
        /// </summary>
        [DataMember]
        public decimal? TotalActivo
        {
            get { return _totalActivo; }
            set
            {
                if (_totalActivo != value)
                {
                    _totalActivo = value;
                    OnPropertyChanged("TotalActivo");
                }
            }
        }
        private decimal? _totalActivo;

        [DataMember]
        public decimal? TotalPasivo
        {
            get { return _totalPasivo; }
            set
            {
                if (_totalPasivo != value)
                {
                    _totalPasivo = value;
                    OnPropertyChanged("TotalPasivo");
                }
            }
        }
        private decimal? _totalPasivo;

        /// <summary>
        /// TotalPatrimonio is not worked out from TotalActivo and TotalPasivo here; each of the
        /// three is set on its own.
        /// </summary>
        [DataMember]
        public decimal? TotalPatrimonio
        {
            get { return _totalPatrimonio; }
            set
            {
                if (_totalPatrimonio != value)
                {
                    _totalPatrimonio = value;
                    OnPropertyChanged("TotalPatrimonio");
                }
            }
        }
        private decimal? _totalPatrimonio;

        [DataMember]
        public decimal? TotalVentasMensuales
        {
            get { return _totalVentasMensuales; }
            set
            {
                if (_totalVentasMensuales != value)
                {
                    _totalVentasMensuales = value;
                    OnPropertyChanged("TotalVentasMensuales");
                }
            }
        }
        private decimal? _totalVentasMensuales;

        /// <summary>
        /// TotalVentasAnuales is not derived from TotalVentasMensuales either; both hold whatever
        /// the caller sets.
        /// </summary>
        [DataMember]
        public decimal? TotalVentasAnuales
        {
            get { return _totalVentasAnuales; }
            set
            {
                if (_totalVentasAnuales != value)
                {
                    _totalVentasAnuales = value;
                    OnPropertyChanged("TotalVentasAnuales");
                }
            }
        }
        private decimal? _totalVentasAnuales;

        /// <summary>
        /// Any int is accepted, negative numbers included, and null is a distinct value from 0.
        /// </summary>
        [DataMember]
        public int? NumEmpleados
        {
            get { return _numEmpleados; }
            set
            {
                if (_numEmpleados != value)
                {
                    _numEmpleados = value;
                    OnPropertyChanged("NumEmpleados");
                }
            }
        }
        private int? _numEmpleados;

        /// <summary>
        /// String != compares ordinally and case-sensitively, so "abc" to "ABC" notifies, and so
        /// does null to any string.
        /// </summary>
        [DataMember]
        public string Sigla
        {
            get { return _sigla; }
            set
            {
                if (_sigla != value)
                {
                    _sigla = value;
                    OnPropertyChanged("Sigla");
                }
            }
        }
        private string _sigla;

        /// <summary>
        /// This is a decimal?, so 100 and 100.0 are the same value here, and switching between them
        /// raises nothing.
        /// </summary>
        [DataMember]
        public decimal? MatriculaNumero
        {
            get { return _matriculaNumero; }
            set
            {
                if (_matriculaNumero != value)
                {
                    _matriculaNumero = value;
                    OnPropertyChanged("MatriculaNumero");
                }
            }
        }
        private decimal? _matriculaNumero;

        [DataMember]
        public DateTime? MatriculaFecha
        {
            get { return _matriculaFecha; }
            set
            {
                if (_matriculaFecha != value)
                {
                    _matriculaFecha = value;
                    OnPropertyChanged("MatriculaFecha");
                }
            }
        }
        private DateTime? _matriculaFecha;

        /// <summary>
        /// No order is enforced between MatriculaFecha and FechaUltimaRenovacion; a renewal date
        /// before the registration date is stored as given.
        /// </summary>
        [DataMember]
        public DateTime? FechaUltimaRenovacion
        {
            get { return _fechaUltimaRenovacion; }
            set
            {
                if (_fechaUltimaRenovacion != value)
                {
                    _fechaUltimaRenovacion = value;
                    OnPropertyChanged("FechaUltimaRenovacion");
                }
            }
        }
        private DateTime? _fechaUltimaRenovacion;

        [DataMember]
        public string RepresentanteLegal
        {
            get { return _representanteLegal; }
            set
            {
                if (_representanteLegal != value)
                {
                    _representanteLegal = value;
                    OnPropertyChanged("RepresentanteLegal");
                }
            }
        }
        private string _representanteLegal;

        /// <summary>
        /// The full DateTime is compared, time of day included, so moving the same day from 09:00
        /// to 10:00 counts as a change.
        /// </summary>
        [DataMember]
        public DateTime? LlamarDia
        {
            get { return _llamarDia; }
            set
            {
                if (_llamarDia != value)
                {
                    _llamarDia = value;
                    OnPropertyChanged("LlamarDia");
                }
            }
        }
        private DateTime? _llamarDia;

        [DataMember]
        public DateTime? VisitarDia
        {
            get { return _visitarDia; }
            set
            {
                if (_visitarDia != value)
                {
                    _visitarDia = value;
                    OnPropertyChanged("VisitarDia");
                }
            }
        }
        private DateTime? _visitarDia;

        /// <summary>
        /// IdEstado, IdOrganizacion, IdActividadEconomica and IdEmpresaActual are plain strings.
        /// Unlike IdCliente, setting one never touches another object.
        /// </summary>
        [DataMember]
        public string IdEstado
        {
            get { return _idEstado; }
            set
            {
                if (_idEstado != value)
                {
                    _idEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        private string _idEstado;

        [DataMember]
        public int? IdMedio
        {
            get { return _idMedio; }
            set
            {
                if (_idMedio != value)
                {
                    _idMedio = value;
                    OnPropertyChanged("IdMedio");
                }
            }
        }
        private int? _idMedio;

        [DataMember]
        public string IdOrganizacion
        {
            get { return _idOrganizacion; }
            set
            {
                if (_idOrganizacion != value)
                {
                    _idOrganizacion = value;
                    OnPropertyChanged("IdOrganizacion");
                }
            }
        }
        private string _idOrganizacion;

        /// <summary>
        /// IdCliReferido is a nullable int with no navigation property, so it is not checked
        /// against any client.
        /// </summary>
        [DataMember]
        public int? IdCliReferido
        {
            get { return _idCliReferido; }
            set
            {
                if (_idCliReferido != value)
                {
                    _idCliReferido = value;
                    OnPropertyChanged("IdCliReferido");
                }
            }
        }
        private int? _idCliReferido;

        [DataMember]
        public string IdActividadEconomica
        {
            get { return _idActividadEconomica; }
            set
            {
                if (_idActividadEconomica != value)
                {
                    _idActividadEconomica = value;
                    OnPropertyChanged("IdActividadEconomica");
                }
            }
        }
        private string _idActividadEconomica;

        [DataMember]
        public string IdEmpresaActual
        {
            get { return _idEmpresaActual; }
            set
            {
                if (_idEmpresaActual != value)
                {
                    _idEmpresaActual = value;
                    OnPropertyChanged("IdEmpresaActual");
                }
            }
        }
        private string _idEmpresaActual;

        [DataMember]
        public DateTime? FechaInicioContrato
        {
            get { return _fechaInicioContrato; }
            set
            {
                if (_fechaInicioContrato != value)
                {
                    _fechaInicioContrato = value;
                    OnPropertyChanged("FechaInicioContrato");
                }
            }
        }
        private DateTime? _fechaInicioContrato;

        /// <summary>
        /// FechaFinContrato may be earlier than FechaInicioContrato; the setters check nothing but
        /// equality.
        /// </summary>
        [DataMember]
        public DateTime? FechaFinContrato
        {
            get { return _fechaFinContrato; }
            set
            {
                if (_fechaFinContrato != value)
                {
                    _fechaFinContrato = value;
                    OnPropertyChanged("FechaFinContrato");
                }
            }
        }
        private DateTime? _fechaFinContrato;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                // The comparison is by reference, so assigning the same Clientes instance again
                // does nothing: no fixup and no state change.
                if (!ReferenceEquals(_clientes, value))
                {
                    Clientes previousValue = _clientes;
                    _clientes = value;
                    // The fixup runs before OnPropertyChanged, so listeners see the client already
                    // pointing here and IdCliente already copied.
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Every setter calls this with an explicit name. Added and Deleted are kept, and any other
        /// state becomes Modified. The event is raised only if a handler is attached.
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

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The tracker is created lazily, so reading it never returns null. As a DataMember, its
        /// state is serialized with the row.
        /// </summary>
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

        /// <summary>
        /// Runs before any member is read, so the setters the serializer calls skip link clearing
        /// and fixups.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After all members are read, fixups resume and change tracking is switched on.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// The client side is a single reference rather than a collection, so this fixup swaps a
        /// reference instead of adding to a list.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The previous client is released only if it still points to this row. If it already
            // points to another row, it is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Clientes_InfoComercial, this))
            {
                previousValue.Clientes_InfoComercial = null;
            }
            if (Clientes != null)
            {
                // The new client always ends up pointing here, replacing whatever row it pointed
                // to before.
                Clientes.Clientes_InfoComercial = this;
                // Example: linking client 12 makes IdCliente 12. The IdCliente setter then sees a
                // matching link and keeps it.
                IdCliente = Clientes.IdCliente;
            }
        }

        #endregion
    }
}
