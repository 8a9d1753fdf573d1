/*
 * Holds one log entry as eight strings. The creation date is text rather than a DateTime, so its
 * format is set by whoever fills it.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class xmlTraceLog
    {
        [DataMember]
        public String DateCreated { get; set; }
        [DataMember]
        public String Computer { get; set; }
        [DataMember]
        public String Domain { get; set; }
        [DataMember]
        public String Message { get; set; }
        [DataMember]
        public String Description { get; set; }
        [DataMember]
        public String Category { get; set; }
        [DataMember]
        public String Value { get; set; }
        /// <summary>
        /// Exception text is kept as a plain string, so an entry can be stored without holding the
        /// exception object.
        /// </summary>
        [DataMember]
        public String ExceptionString { get; set; }
    }
}
