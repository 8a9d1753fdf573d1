using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    /// <summary>
    /// Only members marked DataMember are serialized, so the backing fields never appear on the
    /// wire, and the Name values, not the C# names, fix the JSON keys the service reads.
    /// </summary>
    [DataContract]
    public class RadianEvent
    {
        ///   "event_id": "",
        private string _eventId;
        /// <summary>
        /// Tipo de evento aplicado al documento
        /// </summary>
        [DataMember(Name = "event_id")]
        public string EventId
        {
            // Plain pass-through accessor with no validation, so an empty or null event type is
            // stored and serialized as given.
            get => _eventId;
            set => _eventId = value;
        }

        ///   "base64_attacheddocument_name": "",
        private string _attachmentNameBase64;
        /// <summary>
        /// <para>Nombre del archivo codificado en formato Base64.</para>
        /// <para>Ej.:UjBsR09EbGhDQUFQQUxNQUFPOVBUMTg3T0Z3eFhUQXVNREF3TURBd01EQXdNREF3TURBd01EQXdNREF3TURBd
        /// TURBd01EQXdNREF3TURBd01EQXdNREF3TURBd01EQXdNREV4TURBdU1DOHc=</para>
        /// </summary>
        [DataMember(Name = "base64_attacheddocument_name")]
        public string AttachmentNameBase64
        {
            // Holds the already encoded name; this class never encodes or decodes Base64, so
            // callers must supply encoded text.
            set => _attachmentNameBase64 = value;
            get => _attachmentNameBase64;
        }

        ///   "base64_attacheddocument": "",
        private string _attachmentDocBase64;
        /// <summary>
        /// <para>Fichero con el CUFE.</para>
        /// <para>Ej.:UjBsR09EbGhDQUFQQUxNQUFPOVBUMTg3T0Z3eFhUQXVNREF3TURBd01EQXdNREF3TURBd01EQXdNREF3TURBd01E
        /// QXdNREF3TURBd01EQXdNREF3TURBd01EQXdNREF3TURBd01EQXdNREV4TURBdU1DOHc=</para>
        /// </summary>
        [DataMember(Name = "base64_attacheddocument")]
        public string AttachmentDocBase64
        {
            // The document is carried as one Base64 string, so its size in memory and in the
            // payload grows with the attachment.
            get => _attachmentDocBase64;
            set => _attachmentDocBase64 = value;
        }

        ///   "issuer_party": {
        [DataContract(Name = "issuer_party")]
        public class IssuerParty
        {
            ///     "identification_number": "",
            private string _eventId;
            /// <summary>
            /// número de identificación del emisor. Si es de tipo NIT no debe contener el dígito de verificación.
            /// </summary>
            [DataMember(Name = "identification_number")]
            public string EventId
            {
                // EventId here maps to identification_number; renaming the property leaves the
                // wire key unchanged, but changing the Name value breaks the contract.
                get => _eventId;
                set => _eventId = value;
            }

            ///     "first_name": "",
            private string _firstName;
            /// <summary>
            /// Primer nombre, solo requerido para personas naturales.
            /// </summary>
            [DataMember(Name = "first_name")]
            public string FirstName
            {
                // Declaring FirstName on this type does not make it required; whether it applies
                // to natural persons is a rule for the caller.
                get => _firstName;
                set => _firstName = value;
            }

            ///     "last_name": "",
            private string _lastName;
            /// <summary>
            /// Primer apellido, solo requerido para personas naturales.
            /// </summary>
            [DataMember(Name = "last_name")]
            public string LastName
            {
                get => _lastName;
                set => _lastName = value;
            }

            ///     "organization_department": "",
            private string _organizationDepartment;
            /// <summary>
            /// área del emisor a la que se le realiza la solicitud.Campo obligatorio cuando no es persona natural, opcional en otro caso.
            /// </summary>
            [DataMember(Name = "organization_department")]
            public string OrganizationDepartment
            {
                // Nothing here enforces that the department is present for organizations, so
                // callers must check before sending.
                get => _organizationDepartment;
                set => _organizationDepartment = value;
            }

            ///     "job_title": ""
            private string _jobTitle;
            /// <summary>
            /// Cargo del emisor a quien se le realiza la solicitud.Campo obligatorio cuando no es persona natural, opcional en otro caso.
            /// </summary>
            [DataMember(Name = "job_title")]
            public string JobTitle
            {
                // Like the department, the job title is stored unchecked and sent as whatever
                // value was set.
                get => _jobTitle;
                set => _jobTitle = value;
            }

            /// <summary>
            /// Definición de la empresa que ha envidado el documento para aceptar. En caso de ser persona natural solo se usa identification_number.
            /// </summary>
        }
    }
}
