/*
 * Carries one record of texts, dates and client identifiers through DataContractSerializer.
 * IsReference preserves object identity, so a shared instance is written once. Every member is a
 * string or a Nullable value, so an unfilled instance serializes with all members null, because
 * there is no non-nullable field here. Setters store a value only when it differs from the current
 * one: by reference for strings, and by value for the dates, ints and decimal.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    using System;

    [DataContract(IsReference = true)]
    public class GetTareasCitas_Result
    {
        private string nomTareaField;

        private string nomDescripcionField;

        /// <summary>
        /// Nothing ties FechaInicio to FechaVence; a start later than the due date, or either one
        /// null, is stored and serialized as given.
        /// </summary>
        private Nullable<System.DateTime> fechaInicioField;

        private Nullable<System.DateTime> fechaVenceField;

        private Nullable<int> idClienteField;

        /// <summary>
        /// Independent of IdCliente; both may be null, equal or different, and no setter checks one
        /// against the other.
        /// </summary>
        private Nullable<int> idCliente2Field;

        private string ubicacionField;

        private string nomEstadoField;

        private string nomTerceroField;

        private string descripcionField;

        private Nullable<decimal> cantidadBaseField;

        private string asistioField;

        [DataMember]
        public string NomTarea
        {
            get
            {
                return this.nomTareaField;
            }
            set
            {
                // Reference check: assigning a new string with the same characters still stores
                // it, while reassigning the same instance, or null over null, is skipped.
                if ((ReferenceEquals(this.nomTareaField, value) != true))
                {
                    this.nomTareaField = value;
                }
            }
        }

        [DataMember]
        public string NomDescripcion
        {
            get
            {
                return this.nomDescripcionField;
            }
            set
            {
                if ((ReferenceEquals(this.nomDescripcionField, value) != true))
                {
                    this.nomDescripcionField = value;
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return this.fechaInicioField;
            }
            set
            {
                // DateTime equality is by ticks and ignores Kind, so an Unspecified value with the
                // same ticks as a stored Utc one is skipped and the field keeps Utc.
                if ((this.fechaInicioField.Equals(value) != true))
                {
                    this.fechaInicioField = value;
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> FechaVence
        {
            get
            {
                return this.fechaVenceField;
            }
            set
            {
                if ((this.fechaVenceField.Equals(value) != true))
                {
                    this.fechaVenceField = value;
                }
            }
        }

        [DataMember]
        public Nullable<int> IdCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                if ((this.idClienteField.Equals(value) != true))
                {
                    this.idClienteField = value;
                }
            }
        }

        [DataMember]
        public Nullable<int> IdCliente2
        {
            get
            {
                return this.idCliente2Field;
            }
            set
            {
                if ((this.idCliente2Field.Equals(value) != true))
                {
                    this.idCliente2Field = value;
                }
            }
        }

        [DataMember]
        public string Ubicacion
        {
            get
            {
                return this.ubicacionField;
            }
            set
            {
                if ((ReferenceEquals(this.ubicacionField, value) != true))
                {
                    this.ubicacionField = value;
                }
            }
        }

        [DataMember]
        public string NomEstado
        {
            get
            {
                return this.nomEstadoField;
            }
            set
            {
                if ((ReferenceEquals(this.nomEstadoField, value) != true))
                {
                    this.nomEstadoField = value;
                }
            }
        }

        [DataMember]
        public string NomTercero
        {
            get
            {
                return this.nomTerceroField;
            }
            set
            {
                if ((ReferenceEquals(this.nomTerceroField, value) != true))
                {
                    this.nomTerceroField = value;
                }
            }
        }

        [DataMember]
        public string Descripcion
        {
            get
            {
                return this.descripcionField;
            }
            set
            {
                if ((ReferenceEquals(this.descripcionField, value) != true))
                {
                    this.descripcionField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> CantidadBase
        {
            get
            {
                return this.cantidadBaseField;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 3.0m over a stored 3m is skipped
                // and the field stays 3m.
                if ((this.cantidadBaseField.Equals(value) != true))
                {
                    this.cantidadBaseField = value;
                }
            }
        }

        /// <summary>
        /// Held as a string rather than a bool, so any text, an empty string or null is accepted;
        /// nothing here limits it to two values.
        /// </summary>
        [DataMember]
        public string Asistio
        {
            get
            {
                return this.asistioField;
            }
            set
            {
                if ((ReferenceEquals(this.asistioField, value) != true))
                {
                    this.asistioField = value;
                }
            }
        }
    }
}
