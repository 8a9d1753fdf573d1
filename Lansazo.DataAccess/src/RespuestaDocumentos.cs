/*
 * Part of a response type: an error code and message, a success flag and a URL.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class RespuestaDocumentos
    {
        [DataMember]
        public int ErrorCode { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Set to false explicitly, so a new response reports failure until Success is assigned.
        /// </summary>
        [DataMember]
        public bool Success { get; set; } = false;
        [DataMember]
        public string Url { get; set; }
    }
}
