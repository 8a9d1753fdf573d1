/*
 * Declares part of a WCF REST contract, published under the contract name ILansazoServiceRest. It
 * covers tickets, their follow-ups, two grouping tables, ticket states and a per-client ticket
 * view. Each operation maps one HTTP verb and one URI template to a method, with JSON in and out.
 * Reads are GETs whose arguments come only from the query string. For each entity, the create,
 * update and delete operations share one template and differ only by POST, PUT or DELETE, with the
 * entity sent as the bare JSON body. The interface is partial, so any other declaration of it
 * joins the same contract, and verb-plus-template pairs must stay unique across all of them.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Tickets
    {
        #region Métodos CRUD para Tickets sin referencias

        #endregion

        #region Métodos CRUD para Tickets_Seguim sin referencias

        #endregion

        #region Métodos para Tickets_NoRef Find, Duplicados.

        /// <summary>
        /// Returns ticket rows for the ids value, which arrives as one raw string. How it is split
        /// or parsed is left to the implementation. WrappedRequest only shapes a request body and a
        /// GET has none, so the argument binds from the query string and the JSON response is not
        /// wrapped.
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
        /// Creates a ticket. The POST, PUT and DELETE operations that follow all use the
        /// TicketsSaveChanges template, so WCF picks the operation from the verb alone. Changing
        /// one verb or template without the others can put two operations on the same address and
        /// verb, which WCF rejects when the service opens. Bare style means the body is the ticket
        /// JSON itself, not an object keyed by the parameter name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
        UriTemplate = "TicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsSaveChanges_CREATE(Tickets_NoRef ticket);

        /// <summary>
        /// Updates a ticket. It shares the create operation's address, is selected by PUT, and
        /// returns ModificacionUI_V2 like the other ticket writes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
        UriTemplate = "TicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsSaveChanges_UPDATE(Tickets_NoRef ticket);

        /// <summary>
        /// Deletes a ticket, but takes the whole ticket as the JSON body instead of an id in the
        /// URI, so clients must send a body with the DELETE request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE",
        UriTemplate = "TicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsSaveChanges_DELETE(Tickets_NoRef ticket);

        /// <summary>
        /// Lists the first grouping table as EntidadBaseUI items, the same element type that the
        /// other combo-filling operations return.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup1FillsCombos",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<EntidadBaseUI> TicketsAgrup1FillsCombos();

        /// <summary>
        /// Works the same way as the first grouping list, for the second grouping table. It takes
        /// no arguments, so the caller cannot filter the result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup2FillsCombos",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<EntidadBaseUI> TicketsAgrup2FillsCombos();

        /// <summary>
        /// Follow-up writes return a plain int instead of ModificacionUI_V2, unlike the ticket,
        /// grouping and state writes, so callers read a bare number from the response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
        UriTemplate = "Tickets_SeguimSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        int Tickets_SeguimSaveChanges_CREATE(Tickets_Seguim_NoRef SegTick);

        /// <summary>
        /// Updates a follow-up. It shares the Tickets_SeguimSaveChanges address with create and
        /// delete and is selected by PUT.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
        UriTemplate = "Tickets_SeguimSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        int Tickets_SeguimSaveChanges_UPDATE(Tickets_Seguim_NoRef SegTick);

        /// <summary>
        /// Deletes a follow-up with the full entity as the body, the same pattern as ticket
        /// deletion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE",
        UriTemplate = "Tickets_SeguimSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        int Tickets_SeguimSaveChanges_DELETE(Tickets_Seguim_NoRef SegTick);

        /// <summary>
        /// Follow-up reads use the route TicketsSeguimGet, without an underscore, while follow-up
        /// writes use Tickets_SeguimSaveChanges. Clients must use each spelling exactly as
        /// declared.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsSeguimGet?ids={ids}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Seguim_NoRef> TicketsSeguimGet(string ids);

        /// <summary>
        /// Tells whether a ticket code is already in use. CodTick is converted from the query
        /// string to Int32: CodTick=42 arrives as 42, while CodTick=abc fails the request before
        /// the implementation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketCodigoDuplicado?CodTick={CodTick}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        bool TicketCodigoDuplicado(Int32 CodTick);

        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsFind?todos={todos}&codigo={codigo}&cliente={cliente}&idEstado={idEstado}" +
                      "&responsable={responsable}&FechaIniTick={FechaIniTick}&FechaFinTick={FechaFinTick}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_NoRef> TicketsFind(Boolean todos, String codigo, String cliente, String idEstado, 
            String responsable, String FechaIniTick, String FechaFinTick);

        /// <summary>
        /// Reads grouping 1 rows with the same raw ids string as TicketsGet, even though it sits in
        /// the ticket region.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup1Get?ids={ids}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Agrup1_NoRef> TicketsAgrup1Get(string ids);

        #endregion

        #region Métodos CRUD para Tickets_Agrup1 sin referencias

        /// <summary>
        /// Creates a grouping 1 row. Create, update and delete for this entity share
        /// TicketsAgrup1SaveChanges and are told apart only by verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
        UriTemplate = "TicketsAgrup1SaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsAgrup1SaveChanges_CREATE(Tickets_Agrup1_NoRef TicketsAgr1);

        /// <summary>
        /// Updates a grouping 1 row sent as the bare JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
        UriTemplate = "TicketsAgrup1SaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsAgrup1SaveChanges_UPDATE(Tickets_Agrup1_NoRef TicketsAgr1);

        /// <summary>
        /// Deletes a grouping 1 row, with the entity in the body rather than an id in the URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE",
        UriTemplate = "TicketsAgrup1SaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsAgrup1SaveChanges_DELETE(Tickets_Agrup1_NoRef TicketsAgr1);

        /// <summary>
        /// Checks grouping 1 for a duplicate by an integer key. The query variable has the same
        /// name as the write parameter, TicketsAgr1, but here it is a number, not an entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup1Duplicada?TicketsAgr1={TicketsAgr1}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        bool TicketsAgrup1Duplicada(Int32 TicketsAgr1);

        /// <summary>
        /// Searches grouping 1. Here id is declared String rather than Int32, so a non-numeric or
        /// empty id is not rejected during binding and reaches the implementation, which decides
        /// how to treat it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup1Find?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Agrup1_NoRef> TicketsAgrup1Find(Boolean todos, String id, String codigo, String descripcion);

        /// <summary>
        /// Takes no input and returns the number directly in the JSON response, because
        /// WrappedRequest leaves responses unwrapped.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup1Maxima",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        int TicketsAgrup1Maxima(); // Devolver el id máximo de la tabla Tickets_Agrup1

        #endregion

        #region Métodos CRUD para Tickets_Agrup2 sin referencias
        /// <summary>
        /// Grouping 2 mirrors grouping 1 operation by operation, with its own routes and
        /// Tickets_Agrup2_NoRef entities.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup2Get?ids={ids}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Agrup2_NoRef> TicketsAgrup2Get(string ids);

        /// <summary>
        /// Creates a grouping 2 row. Create, update and delete share TicketsAgrup2SaveChanges and
        /// are told apart by verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
        UriTemplate = "TicketsAgrup2SaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsAgrup2SaveChanges_CREATE(Tickets_Agrup2_NoRef TicketsAgr2);

        /// <summary>
        /// Updates a grouping 2 row sent as the bare JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
        UriTemplate = "TicketsAgrup2SaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsAgrup2SaveChanges_UPDATE(Tickets_Agrup2_NoRef TicketsAgr2);

        /// <summary>
        /// Deletes a grouping 2 row, again carrying the whole entity in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE",
        UriTemplate = "TicketsAgrup2SaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 TicketsAgrup2SaveChanges_DELETE(Tickets_Agrup2_NoRef TicketsAgr2);

        /// <summary>
        /// Checks grouping 2 for a duplicate by an Int32 parsed from the query string; a
        /// non-numeric value fails the request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup2Duplicada?TicketsAgr2={TicketsAgr2}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        bool TicketsAgrup2Duplicada(Int32 TicketsAgr2);

        /// <summary>
        /// Searches grouping 2 with the same string-typed filters as the grouping 1 search,
        /// including a String id.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup2Find?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Agrup2_NoRef> TicketsAgrup2Find(Boolean todos, String id, String codigo, String descripcion);

        /// <summary>
        /// Returns a bare number, like the grouping 1 maximum.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsAgrup2Maxima",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        int TicketsAgrup2Maxima(); // Devolver el id máximo de la tabla Tickets_Agrup2

        #endregion

        #region Métodos CRUD para Tickets_Estados sin referencias

        /// <summary>
        /// Lists ticket states as EntidadBaseUI. The route says FillCombos, singular, unlike the
        /// groupings' FillsCombos, and clients must match each spelling.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "TicketsEstadosFillCombos",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<EntidadBaseUI> TicketsEstadosFillCombos();

        /// <summary>
        /// State routes put Estados before Tickets, the reverse of TicketsEstadosFillCombos, and
        /// read rows from a raw ids string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "EstadosTicketsGet?ids={ids}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Estados_NoRef> EstadosTicketsGet(string ids);

        /// <summary>
        /// Returns a bare number, like the grouping maximum operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "EstadosTicketsMaxima",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        int EstadosTicketsMaxima(); // Devolver el id máximo de la tabla Tickets_Estados

        /// <summary>
        /// Duplicate check for states. IdEst is parsed from the query string as Int32, like the
        /// other duplicate checks.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "EstadosTicketsDuplicado?IdEst={IdEst}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        bool EstadosTicketsDuplicado(Int32 IdEst);

        /// <summary>
        /// Creates a state. The three state writes share EstadosTicketsSaveChanges and differ only
        /// by verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
        UriTemplate = "EstadosTicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosTicketsSaveChanges_CREATE(Tickets_Estados_NoRef estado);

        /// <summary>
        /// Updates a state sent as the bare JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
        UriTemplate = "EstadosTicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosTicketsSaveChanges_UPDATE(Tickets_Estados_NoRef estado);

        /// <summary>
        /// Deletes a state, with the entity in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE",
        UriTemplate = "EstadosTicketsSaveChanges",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosTicketsSaveChanges_DELETE(Tickets_Estados_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "EstadosTicketsFind?todos={todos}&codigo={codigo}&descripcion={descripcion}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)
        ]
        IEnumerable<Tickets_Estados_NoRef> EstadosTicketsFind(Boolean todos, String codigo, String descripcion);

        #endregion

        #region Métodos para la consulta de VTickets, filtrados por la tabla Tickets por el idcliente
        /// <summary>
        /// Returns VTickets_NoRef view rows rather than Tickets_NoRef for one client. idcliente is
        /// parsed from the query string as Int32, so a non-numeric value fails the request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
                UriTemplate = "VTicketsGet?idcliente={idcliente}",
                BodyStyle = WebMessageBodyStyle.WrappedRequest,
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json)
                ]
        IEnumerable<VTickets_NoRef> VTicketsGet(Int32 idcliente);
        #endregion

    }
}
