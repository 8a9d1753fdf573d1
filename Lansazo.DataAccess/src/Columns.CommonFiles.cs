using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Lansazo.DataAccess
{
    // Columns and names that Common.Recursos.ExistenciasChatGpt.cs (the files service, the web listings, the ChatGPT answer)
    // reads.

    public partial class Parametros_Recursos
    {
        /// <summary>Common.Recursos.ExistenciasChatGpt (GetResourceById): the resource's file name, whose extension it checks.</summary>
        [NotMapped] public string NombreRec { get { return NomRecurso; } set { NomRecurso = value; } }

        /// <summary>Common.Recursos.ExistenciasChatGpt (GetResourceById): the resource's bytes.</summary>
        [NotMapped] public byte[] ArchivoRec { get { return Recurso; } set { Recurso = value; } }
    }

    public partial class VInventariosImagen
    {
        /// <summary>Common.Recursos.ExistenciasChatGpt (GetResourceByIdInventario): the item's image bytes.</summary>
        [NotMapped] public byte[] ArchivoImagen { get { return Recurso; } set { Recurso = value; } }
    }

    public partial class VEncabezados
    {
        /// <summary>Common.Recursos.ExistenciasChatGpt (EncabezadosFindByWeb): the document's transmission status, by which the web listing keeps its documents.</summary>
        [DataMember] public Nullable<int> EstatusTrans { get { return _EstatusTrans; } set { if (!Equals(_EstatusTrans, value)) { _EstatusTrans = value; OnPropertyChanged("EstatusTrans"); } } } private Nullable<int> _EstatusTrans;
    }
}

namespace Lansazo.DataAccess.ChatGPT
{
    /// <summary>Common.Recursos.ExistenciasChatGpt (GetAnswerFromChatGpt): the answer under the name that file sets; ErrorMessage under err.</summary>
    public partial class ResponseGPTChat
    {
        [IgnoreDataMember] public string apiKey { get { return Answer; } set { Answer = value; } }
        [IgnoreDataMember] public ErrorMessage err { get { return ErrorMessage; } set { ErrorMessage = value; } }
    }

    /// <summary>One message of a chat completion request or answer: its role (system, user, assistant) and text.</summary>
    public class MessageChatGPT
    {
        public string role { get; set; }
        public string content { get; set; }
    }

    /// <summary>The chat completion request that Common.Recursos.ExistenciasChatGpt and Common.DianTerceroDatos send as JSON; an unset max_tokens is left out.</summary>
    public class RequestGPTChatGPT
    {
        public string model { get; set; }
        public double temperature { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? max_tokens { get; set; }
        public List<MessageChatGPT> messages { get; set; }
    }

    /// <summary>The chat completion answer, of which the callers read choices[n].message.content.</summary>
    public class ResponseChatGPT
    {
        public List<ChoiceChatGPT> choices { get; set; }
    }

    /// <summary>One choice of a chat completion answer.</summary>
    public class ChoiceChatGPT
    {
        public int index { get; set; }
        public MessageChatGPT message { get; set; }
    }
}
