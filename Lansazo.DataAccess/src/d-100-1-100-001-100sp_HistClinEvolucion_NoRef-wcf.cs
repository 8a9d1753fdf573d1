/*
 * Defines a WCF data-contract row and a plain twin with the same five members, in the same pattern
 * as HistClinControlPaciente. HistClinEvolucion_Result preserves object references and its setters
 * skip writes of an equal value, while HistClinEvolucion_Result_NoRef stores every assignment. A
 * nullable DateTime and a nullable TimeSpan are kept in separate fields, Fecha and Hora, and
 * nothing here combines them.
 */
using System;

namespace Lansazo.DataAccess
{
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    public class HistClinEvolucion_Result
    {
        private string identificacion;
        private string nombre;
        private System.DateTime? fecha;
        private System.TimeSpan? hora;
        private string evolucion;

        /// <summary>
        /// With no Order set, DataContractSerializer writes the members alphabetically by name
        /// (Evolucion, Fecha, Hora, Identificacion, Nombre), whatever their declaration order; a
        /// different order needs explicit Order values.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Identificacion
        {
            get 
            {
                return identificacion;
            }
            set 
            {
                if (identificacion == value)
                {
                    return ;
                }

                identificacion = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string Nombre
        {
            get 
            {
                return nombre;
            }
            set 
            {
                if (nombre == value)
                {
                    return ;
                }

                nombre = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public System.DateTime? Fecha
        {
            get 
            {
                return fecha;
            }
            set 
            {
                if (fecha == value)
                {
                    return ;
                }

                fecha = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public System.TimeSpan? Hora
        {
            get 
            {
                return hora;
            }
            set 
            {
                // TimeSpan? equality compares ticks, so after setting TimeSpan.FromMinutes(90),
                // assigning new TimeSpan(1, 30, 0) returns here without a write; null matches only
                // null.
                if (hora == value)
                {
                    return ;
                }

                hora = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string Evolucion
        {
            get 
            {
                return evolucion;
            }
            // Same early return as Identificacion; a long text equal in content to the stored one
            // is compared character by character before being skipped.
            set 
            {
                if (evolucion == value)
                {
                    return ;
                }

                evolucion = value;
            }
        }
    }

    /// <summary>
    /// Each setter of this twin overwrites unconditionally; Hora accepts any TimeSpan, including
    /// negative or longer-than-a-day values, as no range check runs.
    /// </summary>
    public class HistClinEvolucion_Result_NoRef
    {
        private string identificacion;
        private string nombre;
        private System.DateTime? fecha;
        private System.TimeSpan? hora;
        private string evolucion;

        public string Identificacion
        {
            get
            {
                return identificacion;
            }
            set
            {
                identificacion = value;
            }
        }

        public string Nombre
        {
            get
            {
                return nombre;
            }
            set
            {
                nombre = value;
            }
        }

        public System.DateTime? Fecha
        {
            get
            {
                return fecha;
            }
            set
            {
                fecha = value;
            }
        }

        public System.TimeSpan? Hora
        {
            get
            {
                return hora;
            }
            set
            {
                hora = value;
            }
        }

        public string Evolucion
        {
            get
            {
                return evolucion;
            }
            set
            {
                evolucion = value;
            }
        }
    }
}
