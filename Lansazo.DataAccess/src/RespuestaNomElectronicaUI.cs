/*
 * Part of a response type pairing two state codes, a message, comments and an authorization date
 * with a UUID, two integer identifiers, a state id and a validation error object.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class RespuestaNomElectronicaUI
    {
        [DataMember]
        public string CodEstadoDian { get; set; }
        [DataMember]
        public string CodEstadoProveedor { get; set; }
        [DataMember]
        public string MensajeRespuesta { get; set; }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime FechaAutorizacion { get; set; }
        [DataMember]
        public string Comentarios { get; set; }
        [DataMember]
        public string UUID { get; set; }
        [DataMember]
        public int IdNomina { get; set; }
        [DataMember]
        public int IdDetalle { get; set; }
        [DataMember]
        public ErrorMessage CodeErrorValidation { get; set; }
        [DataMember]
        public int IdEstado { get; set; }
    }
}
