/*
 * Defines reply shapes for an electronic document submission. The first keeps separate status,
 * message and validation fields for the document and for its attachment. The second carries
 * numeric status, provider and version ids. The third is a flat code, message and result record.
 * The two partial classes are marked DataContract, so DataContractSerializer writes only their
 * members that carry DataMember.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class RespuestaFactElectronicaUI
    {
        [DataMember]
        public string CodEstadoDian { get; set; }

        [DataMember]
        public string CodEstadoProveedor { get; set; }

        [DataMember]
        public string MensajeRespuesta { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset FechaAutorizacion reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        [DataMember]
        public DateTime FechaAutorizacion { get; set; }

        [DataMember]
        public string Comentarios { get; set; }

        [DataMember]
        public string CUFE { get; set; }

        [DataMember]
        public int IdEncab { get; set; }

        /// <summary>
        /// This property has no DataMember inside a DataContract class, so DataContractSerializer
        /// leaves it out. It also keeps its date as a string, unlike FechaAutorizacion.
        /// </summary>
        public string fechaRespuesta { get; set; }
        [DataMember]
        public string mensaje { get; set; }
        [DataMember]
        public string[] mensajesValidacion { get; set; }

        /// <summary>
        /// CodEstadoAdjunto, mensajeAdjunto and mensajesValAdjunto parallel the document's status
        /// code, mensaje and mensajesValidacion, so an attachment's outcome is recorded apart from
        /// the document's.
        /// </summary>
        [DataMember]
        public string CodEstadoAdjunto { get; set; }
        [DataMember]
        public string mensajeAdjunto { get; set; }
        [DataMember]
        public string[] mensajesValAdjunto { get; set; }

        [DataMember]
        public FacturacionElectronica_Proveedores_Estados EstadoProveedor { get; set; }

        [DataMember]
        public ErrorMessage CodeErrorValidation { get; set; }
    }

    [DataContract]
    public partial class RespuestaDocElectronicoUI
    {
        [DataMember]
        public ErrorMessage CodeErrorValidation { get; set; }

        [DataMember]
        public string CUFE { get; set; }
        
        [DataMember]
        public int IdEstadoDian { get; set; }
        
        [DataMember]
        public DateTime FechaAutorizacion { get; set; }
        
        [DataMember]
        public string[] mensajesValidacion { get; set; }
        
        [DataMember]
        public string MensajeRespuesta { get; set; }
        
        [DataMember]
        public int FeIdProveedor { get; set; }
        
        [DataMember]
        public short FeIdVersion { get; set; }
        
        /// <summary>
        /// FeIdOperacion is nullable, so unlike FeIdProveedor it can be sent as absent rather than
        /// 0.
        /// </summary>
        [DataMember]
        public int? FeIdOperacion { get; set; }
        
        [DataMember]
        public int EstIdEstado { get; set; }
        
        /// <summary>
        /// Nullable like FeIdOperacion. EstEsModificado, by contrast, is a plain bool and defaults
        /// to false.
        /// </summary>
        [DataMember]
        public short? EstAparienciaEnvio { get; set; }
        
        [DataMember]
        public bool EstEsModificado { get; set; }
    }

    public class ResAttachmentFeHKA
    {
        [DataMember]
        public int codigo { get; set; }
        [DataMember]
        public string mensaje { get; set; }
        [DataMember]
        public string[] mensajesValidacion { get; set; }
        [DataMember]
        public String resultado { get; set; }
    };
}
