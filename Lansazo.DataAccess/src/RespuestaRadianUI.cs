/*
 * Part of a response type holding a state code, a CUFE, an event id, a message, an authorization
 * date, a validation error and validation messages; GetAllMessages joins the text parts into one
 * string.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class RespuestaRadianUI
    {
        [DataMember]
        public string CodEstadoDian { get; set; }
        [DataMember]
        public string CUFE { get; set; }
        [DataMember]
        public string IdEvento { get; set; }
        [DataMember]
        public int IdEstado { get; set; }
        [DataMember]
        public string MensajeRespuesta { get; set; }
        [DataMember]
        public DateTime FechaAutorizacion { get; set; }
        [DataMember]
        public ErrorMessage CodeErrorValidation { get; set; }
        [DataMember]
        public string[] MensajesValidacion { get; set; }
        [DataMember]
        public string GetAllMessages
        {
            get
            {
                // Starts empty, so with no message, no error object and no validation messages the
                // result is the empty string.
                string _response = "";
                if (!string.IsNullOrEmpty(MensajeRespuesta))
                {
                    _response += $"{MensajeRespuesta}; ";
                }

                if (CodeErrorValidation != null)
                {
                    // Interpolation inserts whatever ToString returns for the ErrorMessage object.
                    _response += $"{CodeErrorValidation}; ";
                }

                // A null array becomes one empty entry, so Join adds nothing; message "A" with
                // {"x","y"} gives "A; x; y", and with null gives "A; ".
                _response += string.Join("; ", MensajesValidacion ?? new string[] { "" });

                return _response;
            }
        }
    }
}
