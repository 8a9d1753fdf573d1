/*
 * Holds one flat record of values as plain fields behind get/set properties, with no validation,
 * no change notification and no serialization attributes, unlike Calendarios_Festivos with its
 * change tracker. Each setter stores the value exactly as given, so a caller reads back what it
 * wrote, including null for strings and nullable members. Fields keep their CLR defaults until
 * set: 0 for ints, false for the bool, null for strings and nullable types, and DateTime.MinValue
 * for m_Sist_Fecha.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class Audit_Tickets_NoRef
    {
        /// <summary>
        /// These Id fields are non-nullable ints, so an unset one reads as 0 rather than null, and
        /// a caller cannot tell an assigned 0 from a value never assigned.
        /// </summary>
        private int m_IdAudit_Ticket;
        private int m_IdTicket;
        private int m_CodTicket;
        /// <summary>
        /// Nullable, so null can stand for no value here, whereas m_Sist_Fecha cannot be null and
        /// falls back to DateTime.MinValue.
        /// </summary>
        private DateTime? m_FechaApert;
        private int m_IdCliente;
        private string m_Contacto;
        private string m_Pregunta;
        /// <summary>
        /// m_IdAgrup1 and m_IdAgrup2 are nullable, unlike m_IdCliente, m_IdEstado and
        /// m_IdResponsable, so only these two can hold null.
        /// </summary>
        private int? m_IdAgrup1;
        private int? m_IdAgrup2;
        private string m_Respuesta;
        private DateTime? m_FechaCierre;
        private int m_IdEstado;
        /// <summary>
        /// Nullable decimal: null and 0m stay distinct, so assigning 0m reads back as 0 with
        /// HasValue true, while an unset field reads back as null.
        /// </summary>
        private decimal? m_ResultadoEnc;
        private string m_NotaEnc;
        private int m_IdResponsable;
        private string m_Codigo1;
        private string m_NotaTicket;
        private string m_Telefono;
        /// <summary>
        /// m_IdConexion is a string despite its Id prefix, so unlike the int Id fields it can be
        /// null or empty.
        /// </summary>
        private string m_IdConexion;
        private string m_UsuConexion;
        private string m_PassConexion;
        /// <summary>
        /// The Sist_ fields start as false, 0, 0, null and DateTime.MinValue, and nothing in this
        /// class fills them, so they carry only what a caller assigns.
        /// </summary>
        private bool m_Sist_EsProcesado;
        private int m_Sist_TipoOperacion;
        private int m_Sist_IdUsuario;
        private string m_Sist_NomUsuario;
        /// <summary>
        /// Non-nullable: an unset value reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime m_Sist_Fecha;
        /// <summary>
        /// The AdNom fields are independent strings with no link to the matching Id fields; setting
        /// IdCliente leaves m_AdNomCliente unchanged, and setting m_AdNomCliente leaves IdCliente
        /// unchanged.
        /// </summary>
        private string m_AdNomCliente;
        private string m_AdNomAgrup1;
        private string m_AdNomAgrup2;
        private string m_AdNomEstado;
        private string m_AdNomResponsable;

        /// <summary>
        /// Plain pass-through property, the pattern every property below follows: the getter
        /// returns the field and the setter overwrites it with no comparison and no side effects.
        /// </summary>
        public int IdAudit_Ticket
        {
            get
            {
                return m_IdAudit_Ticket;
            }
            set
            {
                m_IdAudit_Ticket = value;
            }
        }

        public int IdTicket
        {
            get
            {
                return m_IdTicket;
            }
            set
            {
                m_IdTicket = value;
            }
        }

        public int CodTicket
        {
            get
            {
                return m_CodTicket;
            }
            set
            {
                m_CodTicket = value;
            }
        }

        public DateTime? FechaApert
        {
            get
            {
                return m_FechaApert;
            }
            set
            {
                m_FechaApert = value;
            }
        }

        public int IdCliente
        {
            get
            {
                return m_IdCliente;
            }
            set
            {
                m_IdCliente = value;
            }
        }

        public string Contacto
        {
            get
            {
                return m_Contacto;
            }
            set
            {
                m_Contacto = value;
            }
        }

        public string Pregunta
        {
            get
            {
                return m_Pregunta;
            }
            set
            {
                m_Pregunta = value;
            }
        }

        /// <summary>
        /// Assigning null clears the value; HasValue on the result tells a caller whether a number
        /// is stored.
        /// </summary>
        public int? IdAgrup1
        {
            get
            {
                return m_IdAgrup1;
            }
            set
            {
                m_IdAgrup1 = value;
            }
        }

        public int? IdAgrup2
        {
            get
            {
                return m_IdAgrup2;
            }
            set
            {
                m_IdAgrup2 = value;
            }
        }

        public string Respuesta
        {
            get
            {
                return m_Respuesta;
            }
            set
            {
                m_Respuesta = value;
            }
        }

        public DateTime? FechaCierre
        {
            get
            {
                return m_FechaCierre;
            }
            set
            {
                m_FechaCierre = value;
            }
        }

        public int IdEstado
        {
            get
            {
                return m_IdEstado;
            }
            set
            {
                m_IdEstado = value;
            }
        }

        /// <summary>
        /// A caller that needs a number must check HasValue first, because reading .Value while
        /// null throws InvalidOperationException.
        /// </summary>
        public decimal? ResultadoEnc
        {
            get
            {
                return m_ResultadoEnc;
            }
            set
            {
                m_ResultadoEnc = value;
            }
        }

        public string NotaEnc
        {
            get
            {
                return m_NotaEnc;
            }
            set
            {
                m_NotaEnc = value;
            }
        }

        public int IdResponsable
        {
            get
            {
                return m_IdResponsable;
            }
            set
            {
                m_IdResponsable = value;
            }
        }

        public string Codigo1
        {
            get
            {
                return m_Codigo1;
            }
            set
            {
                m_Codigo1 = value;
            }
        }

        public string NotaTicket
        {
            get
            {
                return m_NotaTicket;
            }
            set
            {
                m_NotaTicket = value;
            }
        }

        public string Telefono
        {
            get
            {
                return m_Telefono;
            }
            set
            {
                m_Telefono = value;
            }
        }

        public string IdConexion
        {
            get
            {
                return m_IdConexion;
            }
            set
            {
                m_IdConexion = value;
            }
        }

        public string UsuConexion
        {
            get
            {
                return m_UsuConexion;
            }
            set
            {
                m_UsuConexion = value;
            }
        }

        /// <summary>
        /// Returned exactly as stored; the class applies no transformation to this string.
        /// </summary>
        public string PassConexion
        {
            get
            {
                return m_PassConexion;
            }
            set
            {
                m_PassConexion = value;
            }
        }

        public bool Sist_EsProcesado
        {
            get
            {
                return m_Sist_EsProcesado;
            }
            set
            {
                m_Sist_EsProcesado = value;
            }
        }

        public int Sist_TipoOperacion
        {
            get
            {
                return m_Sist_TipoOperacion;
            }
            set
            {
                m_Sist_TipoOperacion = value;
            }
        }

        public int Sist_IdUsuario
        {
            get
            {
                return m_Sist_IdUsuario;
            }
            set
            {
                m_Sist_IdUsuario = value;
            }
        }

        public string Sist_NomUsuario
        {
            get
            {
                return m_Sist_NomUsuario;
            }
            set
            {
                m_Sist_NomUsuario = value;
            }
        }

        /// <summary>
        /// Reads DateTime.MinValue until assigned, so a check for a missing value must compare
        /// against that rather than against null.
        /// </summary>
        public DateTime Sist_Fecha
        {
            get
            {
                return m_Sist_Fecha;
            }
            set
            {
                m_Sist_Fecha = value;
            }
        }

        /// <summary>
        /// Only a stored string; within this class its value is not derived from IdCliente.
        /// </summary>
        public string AdNomCliente
        {
            get
            {
                return m_AdNomCliente;
            }
            set
            {
                m_AdNomCliente = value;
            }
        }

        public string AdNomAgrup1
        {
            get
            {
                return m_AdNomAgrup1;
            }
            set
            {
                m_AdNomAgrup1 = value;
            }
        }

        public string AdNomAgrup2
        {
            get
            {
                return m_AdNomAgrup2;
            }
            set
            {
                m_AdNomAgrup2 = value;
            }
        }

        public string AdNomEstado
        {
            get
            {
                return m_AdNomEstado;
            }
            set
            {
                m_AdNomEstado = value;
            }
        }

        public string AdNomResponsable
        {
            get
            {
                return m_AdNomResponsable;
            }
            set
            {
                m_AdNomResponsable = value;
            }
        }
    }
}
