/*
 * Holds one header record as plain properties. Every getter returns its backing field and every
 * setter stores the value unchecked, with no notification, tracking or serialization hooks. Scalar
 * ids, times and text sit beside references to related objects of other _NoRef types. Nothing
 * keeps the two in step, so the code that fills an instance decides whether ids, references or
 * both are set. Only language defaults apply, since the single constructor is empty.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Setting an id here leaves the related reference untouched, and setting a reference leaves
    /// the id as it was. Code that reads one after writing only the other sees stale data unless it
    /// sets both.
    /// </summary>
    public class Rips_Encabezados_NoRef
    {
        /// <summary>
        /// Non-nullable, so an instance not yet given a key reads 0 here, which this field alone
        /// can't tell apart from a real key of 0.
        /// </summary>
        private int _idRip;

        public int IdRip
        {
            get
            {
                return _idRip;
            }
            set
            {
                _idRip = value;
            }
        }

        /// <summary>
        /// Nullable, so a missing link is null rather than 0. Reading Value while it is empty
        /// throws InvalidOperationException, so test HasValue or use GetValueOrDefault first.
        /// </summary>
        private System.Nullable<int> _idEncabMov;

        public System.Nullable<int> IdEncabMov
        {
            get
            {
                return _idEncabMov;
            }
            set
            {
                _idEncabMov = value;
            }
        }

        /// <summary>
        /// IdTipoArea, IdTipoHora and IdTipoDia are plain ints with no null form, so each reads 0
        /// until assigned and 0 can't mean absent.
        /// </summary>
        private int _idTipoArea;

        public int IdTipoArea
        {
            get
            {
                return _idTipoArea;
            }
            set
            {
                _idTipoArea = value;
            }
        }

        private int _idTipoHora;

        public int IdTipoHora
        {
            get
            {
                return _idTipoHora;
            }
            set
            {
                _idTipoHora = value;
            }
        }

        private int _idTipoDia;

        public int IdTipoDia
        {
            get
            {
                return _idTipoDia;
            }
            set
            {
                _idTipoDia = value;
            }
        }

        /// <summary>
        /// IdClienteConductor, IdClienteMedico and IdClienteEnfermero are nullable, while
        /// IdClienteElaboro, IdClientePaciente and IdClienteSolicitante are not; those three read 0
        /// when never set.
        /// </summary>
        private System.Nullable<int> _idClienteConductor;

        public System.Nullable<int> IdClienteConductor
        {
            get
            {
                return _idClienteConductor;
            }
            set
            {
                _idClienteConductor = value;
            }
        }

        /// <summary>
        /// Edad is a string, so no numeric range or format is enforced; null, empty and non-numeric
        /// text are stored exactly as given.
        /// </summary>
        private string _edad;

        public string Edad
        {
            get
            {
                return _edad;
            }
            set
            {
                _edad = value;
            }
        }

        /// <summary>
        /// As with the other non-nullable ids, 0 is both the default and a storable value, and
        /// nothing here checks it against the Rips_Diagnosticos reference.
        /// </summary>
        private int _idDiagnostico;

        public int IdDiagnostico
        {
            get
            {
                return _idDiagnostico;
            }
            set
            {
                _idDiagnostico = value;
            }
        }

        private int _idClienteElaboro;

        public int IdClienteElaboro
        {
            get
            {
                return _idClienteElaboro;
            }
            set
            {
                _idClienteElaboro = value;
            }
        }

        /// <summary>
        /// The only non-nullable time in the class, so an unset value reads as DateTime.MinValue,
        /// while the five nullable times below read null.
        /// </summary>
        private System.DateTime _horaSolicitud;

        public System.DateTime HoraSolicitud
        {
            get
            {
                return _horaSolicitud;
            }
            set
            {
                _horaSolicitud = value;
            }
        }

        /// <summary>
        /// NumConsecutivo and NumOrdenamiento are strings, so leading zeros or letters survive as
        /// given; nothing here trims them, checks uniqueness or rejects null.
        /// </summary>
        private string _numConsecutivo;

        public string NumConsecutivo
        {
            get
            {
                return _numConsecutivo;
            }
            set
            {
                _numConsecutivo = value;
            }
        }

        private int _idClientePaciente;

        public int IdClientePaciente
        {
            get
            {
                return _idClientePaciente;
            }
            set
            {
                _idClientePaciente = value;
            }
        }

        /// <summary>
        /// HoraServicio, HoraLlegada, HoraSalida, HoraDespacho and HoraArribo are independent
        /// nullables. No order or consistency between them is checked, so any may be null or hold
        /// any value regardless of the others.
        /// </summary>
        private System.Nullable<System.DateTime> _horaServicio;

        public System.Nullable<System.DateTime> HoraServicio
        {
            get
            {
                return _horaServicio;
            }
            set
            {
                _horaServicio = value;
            }
        }

        private int _idClienteSolicitante;

        public int IdClienteSolicitante
        {
            get
            {
                return _idClienteSolicitante;
            }
            set
            {
                _idClienteSolicitante = value;
            }
        }

        /// <summary>
        /// Autoriza is a free string: any text, including null or empty, is kept as is.
        /// </summary>
        private string _autoriza;

        public string Autoriza
        {
            get
            {
                return _autoriza;
            }
            set
            {
                _autoriza = value;
            }
        }

        private string _numOrdenamiento;

        public string NumOrdenamiento
        {
            get
            {
                return _numOrdenamiento;
            }
            set
            {
                _numOrdenamiento = value;
            }
        }

        /// <summary>
        /// Nullable, unlike IdClaseServicio and IdInventarioServicio below, so this link may be
        /// absent; clearing it to null does not clear Rips_TiposAfiliacion.
        /// </summary>
        private System.Nullable<int> _idTipoAfiliacion;

        public System.Nullable<int> IdTipoAfiliacion
        {
            get
            {
                return _idTipoAfiliacion;
            }
            set
            {
                _idTipoAfiliacion = value;
            }
        }

        /// <summary>
        /// Origen and Destino are free strings stored as given; nothing parses them or checks that
        /// they differ.
        /// </summary>
        private string _origen;

        public string Origen
        {
            get
            {
                return _origen;
            }
            set
            {
                _origen = value;
            }
        }

        private string _destino;

        public string Destino
        {
            get
            {
                return _destino;
            }
            set
            {
                _destino = value;
            }
        }

        private int _idClaseServicio;

        public int IdClaseServicio
        {
            get
            {
                return _idClaseServicio;
            }
            set
            {
                _idClaseServicio = value;
            }
        }

        /// <summary>
        /// IdInventarioServicio and IdTransporte, like IdClaseServicio, default to 0 and are stored
        /// without checking the Inventarios or Rips_TransporteTipos references.
        /// </summary>
        private int _idInventarioServicio;

        public int IdInventarioServicio
        {
            get
            {
                return _idInventarioServicio;
            }
            set
            {
                _idInventarioServicio = value;
            }
        }

        private int _idTransporte;

        public int IdTransporte
        {
            get
            {
                return _idTransporte;
            }
            set
            {
                _idTransporte = value;
            }
        }

        private System.Nullable<int> _idClienteMedico;

        public System.Nullable<int> IdClienteMedico
        {
            get
            {
                return _idClienteMedico;
            }
            set
            {
                _idClienteMedico = value;
            }
        }

        private System.Nullable<int> _idClienteEnfermero;

        public System.Nullable<int> IdClienteEnfermero
        {
            get
            {
                return _idClienteEnfermero;
            }
            set
            {
                _idClienteEnfermero = value;
            }
        }

        /// <summary>
        /// Nullable; Inventarios_Bodegas below is a separate field and is neither loaded nor
        /// cleared when this changes.
        /// </summary>
        private System.Nullable<int> _idBodegaAmbulancia;

        public System.Nullable<int> IdBodegaAmbulancia
        {
            get
            {
                return _idBodegaAmbulancia;
            }
            set
            {
                _idBodegaAmbulancia = value;
            }
        }

        /// <summary>
        /// OtrasEspecificaciones and Observacion accept text of any length, null or empty; this
        /// class imposes no limit.
        /// </summary>
        private string _otrasEspecificaciones;

        public string OtrasEspecificaciones
        {
            get
            {
                return _otrasEspecificaciones;
            }
            set
            {
                _otrasEspecificaciones = value;
            }
        }

        private string _observacion;

        public string Observacion
        {
            get
            {
                return _observacion;
            }
            set
            {
                _observacion = value;
            }
        }

        private System.Nullable<System.DateTime> _horaLlegada;

        public System.Nullable<System.DateTime> HoraLlegada
        {
            get
            {
                return _horaLlegada;
            }
            set
            {
                _horaLlegada = value;
            }
        }

        private System.Nullable<System.DateTime> _horaSalida;

        public System.Nullable<System.DateTime> HoraSalida
        {
            get
            {
                return _horaSalida;
            }
            set
            {
                _horaSalida = value;
            }
        }

        private System.Nullable<System.DateTime> _horaDespacho;

        public System.Nullable<System.DateTime> HoraDespacho
        {
            get
            {
                return _horaDespacho;
            }
            set
            {
                _horaDespacho = value;
            }
        }

        private System.Nullable<System.DateTime> _horaArribo;

        public System.Nullable<System.DateTime> HoraArribo
        {
            get
            {
                return _horaArribo;
            }
            set
            {
                _horaArribo = value;
            }
        }

        /// <summary>
        /// Navigation properties from here to the end are virtual, so a derived type can override
        /// their accessors. In this class each only returns or stores its field, and each starts
        /// null.
        /// </summary>
        private Inventarios_Bodegas_NoRef _inventariosBodegas;

        public virtual Inventarios_Bodegas_NoRef Inventarios_Bodegas
        {
            get
            {
                return _inventariosBodegas;
            }
            set
            {
                _inventariosBodegas = value;
            }
        }

        private Rips_AreasTipos_NoRef _ripsAreasTipos;

        public virtual Rips_AreasTipos_NoRef Rips_AreasTipos
        {
            get
            {
                return _ripsAreasTipos;
            }
            set
            {
                _ripsAreasTipos = value;
            }
        }

        private Rips_Diagnosticos_NoRef _ripsDiagnosticos;

        public virtual Rips_Diagnosticos_NoRef Rips_Diagnosticos
        {
            get
            {
                return _ripsDiagnosticos;
            }
            set
            {
                _ripsDiagnosticos = value;
            }
        }

        private Rips_DiaTipos_NoRef _ripsDiaTipos;

        public virtual Rips_DiaTipos_NoRef Rips_DiaTipos
        {
            get
            {
                return _ripsDiaTipos;
            }
            set
            {
                _ripsDiaTipos = value;
            }
        }

        private Rips_ServicioClases_NoRef _ripsServicioClases;

        public virtual Rips_ServicioClases_NoRef Rips_ServicioClases
        {
            get
            {
                return _ripsServicioClases;
            }
            set
            {
                _ripsServicioClases = value;
            }
        }

        /// <summary>
        /// Holds the same type whose Rips_HoraTipos_NoRef.Rips_Encabezados collection lists
        /// headers. Assigning it does not add this record to that collection, and adding to the
        /// collection does not set this.
        /// </summary>
        private Rips_HoraTipos_NoRef _ripsHoraTipos;

        public virtual Rips_HoraTipos_NoRef Rips_HoraTipos
        {
            get
            {
                return _ripsHoraTipos;
            }
            set
            {
                _ripsHoraTipos = value;
            }
        }

        private Rips_TiposAfiliacion_NoRef _ripsTiposAfiliacion;

        public virtual Rips_TiposAfiliacion_NoRef Rips_TiposAfiliacion
        {
            get
            {
                return _ripsTiposAfiliacion;
            }
            set
            {
                _ripsTiposAfiliacion = value;
            }
        }
        
        private Rips_TransporteTipos_NoRef _ripsTransporteTipos;

        public virtual Rips_TransporteTipos_NoRef Rips_TransporteTipos
        {
            get
            {
                return _ripsTransporteTipos;
            }
            set
            {
                _ripsTransporteTipos = value;
            }
        }

        /// <summary>
        /// Encabezados_Mov and IdEncabMov are stored separately: a null IdEncabMov does not imply
        /// this reference is null, or the reverse.
        /// </summary>
        private Encabezados_Mov_NoRef _encabezadosMov;

        public virtual Encabezados_Mov_NoRef Encabezados_Mov
        {
            get
            {
                return _encabezadosMov;
            }
            set
            {
                _encabezadosMov = value;
            }
        }
        
        /// <summary>
        /// Six properties share the type Clientes_NoRef, Clientes through Clientes5, and there are
        /// six IdCliente fields above. No code here pairs any property with a particular id, so the
        /// suffix alone doesn't show which client it holds.
        /// </summary>
        private Clientes_NoRef _clientes;

        public virtual Clientes_NoRef Clientes
        {
            get
            {
                return _clientes;
            }
            set
            {
                _clientes = value;
            }
        }
        
        private Clientes_NoRef _clientes1;

        public virtual Clientes_NoRef Clientes1
        {
            get
            {
                return _clientes1;
            }
            set
            {
                _clientes1 = value;
            }
        }
        
        private Clientes_NoRef _clientes2;

        public virtual Clientes_NoRef Clientes2
        {
            get
            {
                return _clientes2;
            }
            set
            {
                _clientes2 = value;
            }
        }
        
        private Clientes_NoRef _clientes3;

        public virtual Clientes_NoRef Clientes3
        {
            get
            {
                return _clientes3;
            }
            set
            {
                _clientes3 = value;
            }
        }
        
        private Clientes_NoRef _clientes4;

        public virtual Clientes_NoRef Clientes4
        {
            get
            {
                return _clientes4;
            }
            set
            {
                _clientes4 = value;
            }
        }
        
        private Clientes_NoRef _clientes5;

        public virtual Clientes_NoRef Clientes5
        {
            get
            {
                return _clientes5;
            }
            set
            {
                _clientes5 = value;
            }
        }
        
        /// <summary>
        /// Inventarios and Inventarios_Bodegas are distinct types in separate fields; setting one
        /// never fills the other.
        /// </summary>
        private Inventarios_NoRef _inventarios;

        public virtual Inventarios_NoRef Inventarios
        {
            get
            {
                return _inventarios;
            }
            set
            {
                _inventarios = value;
            }
        }

        /// <summary>
        /// Empty constructor: references, strings and nullables start null, ints start at 0 and
        /// HoraSolicitud at DateTime.MinValue, so a new instance carries no defaults of its own.
        /// </summary>
        public Rips_Encabezados_NoRef()
        {
        }
    }
}
