/*
 * Holds one row of per-user task data as a WCF data contract, with every member marked for
 * DataContractSerializer. IsReference = true makes the serializer keep object identity, so a row
 * reached twice in one graph is written once and read back as a single shared instance. Each
 * property wraps a private backing field. Its setter compares before assigning, but the comparison
 * gates only the assignment, so the end state matches a plain assignment. With no Order set on the
 * members, the serializer writes them alphabetically by name, not in declaration order.
 */
using System;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Read-only result row: setters raise no notifications and nothing here tracks changes.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class TareasUsuario_Result
    {
        /// <summary>
        /// The task id is nullable, so a row can carry no id at all. On deserialization it stays
        /// null if the member is missing from the message.
        /// </summary>
        [DataMember]
        public int? IdTarea
        {
            get
            {
                return _idTarea;
            }
            set
            {
                // Nullable comparison is lifted: null equals null, and null differs from any
                // value.
                if (_idTarea != value)
                {
                    _idTarea = value;
                }
            }
        }
        private int? _idTarea;

        /// <summary>
        /// String != compares characters, not references. If the field holds "abc" and a different
        /// string instance also spelling "abc" is assigned, the old instance is kept.
        /// </summary>
        [DataMember]
        public string NomTarea
        {
            get
            {
                return _nomTarea;
            }
            set
            {
                if (_nomTarea != value)
                {
                    _nomTarea = value;
                }
            }
        }
        private string _nomTarea;

        /// <summary>
        /// An absent member in the message leaves this field null, the same as an explicitly sent
        /// null.
        /// </summary>
        [DataMember]
        public string NomDescripcion
        {
            get
            {
                return _nomDescripcion;
            }
            set
            {
                if (_nomDescripcion != value)
                {
                    _nomDescripcion = value;
                }
            }
        }
        private string _nomDescripcion;

        [DataMember]
        public int? IdEstado
        {
            get
            {
                return _idEstado;
            }
            set
            {
                if (_idEstado != value)
                {
                    _idEstado = value;
                }
            }
        }
        private int? _idEstado;

        /// <summary>
        /// This is a non-nullable short, so a message without this member leaves it at 0. That
        /// cannot be told apart from a sent 0, unlike the nullable members, which stay null.
        /// </summary>
        [DataMember]
        public short Completado
        {
            get
            {
                return _completado;
            }
            set
            {
                if (_completado != value)
                {
                    _completado = value;
                }
            }
        }
        private short _completado;

        /// <summary>
        /// Nullable like IdTarea, so user-filtered code must handle rows where this is null.
        /// </summary>
        [DataMember]
        public int? IdUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            {
                if (_idUsuario != value)
                {
                    _idUsuario = value;
                }
            }
        }
        private int? _idUsuario;

        /// <summary>
        /// The full short range is accepted; nothing here limits which priority values a row may
        /// hold.
        /// </summary>
        [DataMember]
        public short IdPrioridad
        {
            get
            {
                return _idPrioridad;
            }
            set
            {
                if (_idPrioridad != value)
                {
                    _idPrioridad = value;
                }
            }
        }
        private short _idPrioridad;

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. So assigning a Utc value with the
        /// same ticks as a stored Local value skips the write and keeps Kind Local.
        /// </summary>
        [DataMember]
        public System.DateTime? FechaInicio
        {
            get
            {
                return _fechaInicio;
            }
            set
            {
                if (_fechaInicio != value)
                {
                    _fechaInicio = value;
                }
            }
        }
        private System.DateTime? _fechaInicio;

        /// <summary>
        /// The same tick-only comparison applies here. No check ties this value to FechaInicio, so
        /// a row may end before it starts.
        /// </summary>
        [DataMember]
        public System.DateTime? FechaVence
        {
            get
            {
                return _fechaVence;
            }
            set
            {
                if (_fechaVence != value)
                {
                    _fechaVence = value;
                }
            }
        }
        private System.DateTime? _fechaVence;

        /// <summary>
        /// Three states are possible: true, false, or null when the value is absent. Test with ==
        /// true rather than casting, which throws on null.
        /// </summary>
        [DataMember]
        public bool? AvisoActivo
        {
            get
            {
                return _avisoActivo;
            }
            set
            {
                if (_avisoActivo != value)
                {
                    _avisoActivo = value;
                }
            }
        }
        private bool? _avisoActivo;

        /// <summary>
        /// This is a non-nullable short like IdPrioridad, so a missing member deserializes as 0.
        /// </summary>
        [DataMember]
        public short IdTipo
        {
            get
            {
                return _idTipo;
            }
            set
            {
                if (_idTipo != value)
                {
                    _idTipo = value;
                }
            }
        }
        private short _idTipo;

        /// <summary>
        /// This is independent of AvisoActivo, so a date can be present while the flag is false or
        /// null.
        /// </summary>
        [DataMember]
        public System.DateTime? AvisoFecha
        {
            get
            {
                return _avisoFecha;
            }
            set
            {
                if (_avisoFecha != value)
                {
                    _avisoFecha = value;
                }
            }
        }
        private System.DateTime? _avisoFecha;

        [DataMember]
        public string Ubicacion
        {
            get
            {
                return _ubicacion;
            }
            set
            {
                if (_ubicacion != value)
                {
                    _ubicacion = value;
                }
            }
        }
        private string _ubicacion;

        /// <summary>
        /// Nullable; a missing member leaves it null.
        /// </summary>
        [DataMember]
        public int? IdInterface
        {
            get
            {
                return _idInterface;
            }
            set
            {
                if (_idInterface != value)
                {
                    _idInterface = value;
                }
            }
        }
        private int? _idInterface;

        /// <summary>
        /// The three IdGenerico members are separate strings with no shared rule or format imposed
        /// here. Each is null when absent.
        /// </summary>
        [DataMember]
        public string IdGenerico
        {
            get
            {
                return _idGenerico;
            }
            set
            {
                if (_idGenerico != value)
                {
                    _idGenerico = value;
                }
            }
        }
        private string _idGenerico;

        [DataMember]
        public string IdGenerico2
        {
            get
            {
                return _idGenerico2;
            }
            set
            {
                if (_idGenerico2 != value)
                {
                    _idGenerico2 = value;
                }
            }
        }
        private string _idGenerico2;

        [DataMember]
        public string IdGenerico3
        {
            get
            {
                return _idGenerico3;
            }
            set
            {
                if (_idGenerico3 != value)
                {
                    _idGenerico3 = value;
                }
            }
        }
        private string _idGenerico3;

        /// <summary>
        /// This is another three-state flag, handled the same way as AvisoActivo.
        /// </summary>
        [DataMember]
        public bool? EsAvisoActivoFechaFin
        {
            get
            {
                return _esAvisoActivoFechaFin;
            }
            set
            {
                if (_esAvisoActivoFechaFin != value)
                {
                    _esAvisoActivoFechaFin = value;
                }
            }
        }
        private bool? _esAvisoActivoFechaFin;

        /// <summary>
        /// This is separate from IdTarea, and nothing keeps the two ids equal or related.
        /// </summary>
        [DataMember]
        public int? IdTarea2
        {
            get
            {
                return _idTarea2;
            }
            set
            {
                if (_idTarea2 != value)
                {
                    _idTarea2 = value;
                }
            }
        }
        private int? _idTarea2;

        /// <summary>
        /// Free text, compared by character value in the setter like the other strings.
        /// </summary>
        [DataMember]
        public string TareaPara
        {
            get
            {
                return _tareaPara;
            }
            set
            {
                if (_tareaPara != value)
                {
                    _tareaPara = value;
                }
            }
        }
        private string _tareaPara;

        /// <summary>
        /// This is stored as a string, not a date or number, so any text, including null, is
        /// accepted unchanged.
        /// </summary>
        [DataMember]
        public string Dia
        {
            get
            {
                return _dia;
            }
            set
            {
                if (_dia != value)
                {
                    _dia = value;
                }
            }
        }
        private string _dia;

    }
}
