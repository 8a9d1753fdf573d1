/*
 * Defines two forms of the same five-value row: HistClinControlPaciente_Result for WCF
 * data-contract serialization and HistClinControlPaciente_Result_NoRef as a plain class. The first
 * serializes only its DataMember properties and preserves object references, and its setters
 * return early when the new value equals the current one. The second has the same members with
 * unconditional setters and no attributes; nothing in this file converts between them.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once with an id and later
    /// occurrences as references, so an object shared within one graph round-trips as a single
    /// object.
    /// </summary>
    [DataContract(IsReference=true)]
    public class HistClinControlPaciente_Result
    {
        private string identificacion;
        private string nombre;
        private System.DateTime? fecha;
        private string procedimiento;
        private string firma;

        [DataMember]
        public string Identificacion
        {
            get 
            {
                return identificacion;
            }
            set 
            {
                // String == compares content ordinally, so an equal string held in another
                // instance returns early and the current instance is kept; null == null also
                // counts as equal.
                if (identificacion == value)
                {
                    return ;
                }

                identificacion = value;
            }
        }

        [DataMember]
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

        [DataMember]
        public System.DateTime? Fecha
        {
            get 
            {
                return fecha;
            }
            set 
            {
                // Lifted DateTime? == treats two nulls as equal and null against any date as
                // different. For two dates it compares ticks only, so a value that differs only in
                // DateTimeKind is skipped and the stored Kind stays.
                if (fecha == value)
                {
                    return ;
                }

                fecha = value;
            }
        }

        [DataMember]
        public string Procedimiento
        {
            get 
            {
                return procedimiento;
            }
            set 
            {
                if (procedimiento == value)
                {
                    return ;
                }

                procedimiento = value;
            }
        }

        [DataMember]
        public string Firma
        {
            get 
            {
                return firma;
            }
            set 
            {
                if (firma == value)
                {
                    return ;
                }

                firma = value;
            }
        }
    }

    public class HistClinControlPaciente_Result_NoRef
    {
        private string identificacion;
        private string nombre;
        private System.DateTime? fecha;
        private string procedimiento;
        private string firma;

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

        public string Procedimiento
        {
            get
            {
                return procedimiento;
            }
            set
            {
                procedimiento = value;
            }
        }

        public string Firma
        {
            get
            {
                return firma;
            }
            set
            {
                firma = value;
            }
        }
    }
}
