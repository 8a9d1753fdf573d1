using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Tickets
    {
        /// <summary>
        /// The {ids} variable binds to the parameter with the same name, so renaming either one
        /// breaks the binding. When the query value is absent, the parameter receives null. Its
        /// format is left to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsGet?ids={ids}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_NoRef> TicketsGet(string ids);

        /// <summary>
        /// The create, update and delete operations for tickets share one URI template and are told
        /// apart only by the HTTP verb. Two operations with the same template and verb cannot
        /// coexist, so a verb must not be changed to one already used on this path. The C# names
        /// differ because operation names in a contract must be unique.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
        UriTemplate = "TicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsSaveChanges_CREATE(Tickets_NoRef ticket);

        [OperationContract]
        [WebInvoke(Method = "PUT",
        UriTemplate = "TicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsSaveChanges_UPDATE(Tickets_NoRef ticket);

        [OperationContract]
        [WebInvoke(Method = "DELETE",
        UriTemplate = "TicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsSaveChanges_DELETE(Tickets_NoRef ticket);

        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup1FillsCombos",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<EntidadBaseUI> TicketsAgrup1FillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup2FillsCombos",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<EntidadBaseUI> TicketsAgrup2FillsCombos();

        /// <summary>
        /// Follow-up writes share one path and are told apart by the HTTP verb, as ticket writes
        /// are. Unlike the other entities, they return a plain int rather than a ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
        UriTemplate = "Tickets_SeguimSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        int Tickets_SeguimSaveChanges_CREATE(Tickets_Seguim_NoRef SegTick);

        [OperationContract]
        [WebInvoke(Method = "PUT",
        UriTemplate = "Tickets_SeguimSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        int Tickets_SeguimSaveChanges_UPDATE(Tickets_Seguim_NoRef SegTick);

        [OperationContract]
        [WebInvoke(Method = "DELETE",
        UriTemplate = "Tickets_SeguimSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        int Tickets_SeguimSaveChanges_DELETE(Tickets_Seguim_NoRef SegTick);

        /// <summary>
        /// The path here is TicketsSeguimGet, without the underscore used by the save path above.
        /// Clients must use each spelling exactly.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsSeguimGet?ids={ids}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Seguim_NoRef> TicketsSeguimGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup1Get?ids={ids}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Agrup1_NoRef> TicketsAgrup1Get(string ids);
    }
}
