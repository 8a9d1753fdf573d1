/*
 * Part of a response type holding an event id, a message, an authorization date and a validation
 * error object.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class RespuestaDocSoporteUI
    {
        [DataMember]
        public string IdEvento { get; set; }
        [DataMember]
        public string MensajeRespuesta { get; set; }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime FechaAutorizacion { get; set; }
        [DataMember]
        public ErrorMessage CodeErrorValidation { get; set; }
    }
}
