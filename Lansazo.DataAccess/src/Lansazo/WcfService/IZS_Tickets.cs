using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Every contract in this service shares the WCF name ILansazoService, so renaming it or any
    /// operation changes the published contract for existing clients.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_Tickets
    {
        #region Tickets
        [OperationContract]
        IEnumerable<Tickets> TicketsGet(int[] ids);
        /// <summary>
        /// Obsolete is given no error flag, so callers compiling against this interface get only a
        /// warning. The operation is still published because it keeps OperationContract. The
        /// message points callers to the _V2 version below.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        int[] TicketsSaveChanges(Tickets ticket);
        /// <summary>
        /// WCF needs operation names to be unique within a contract, so the new version takes the
        /// _V2 suffix instead of overloading TicketsSaveChanges, and both stay callable.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 TicketsSaveChanges_V2(Tickets ticket);
        [OperationContract]
        IEnumerable<EntidadBaseUI> TicketsAgrup1FillsCombos();
        [OperationContract]
        IEnumerable<EntidadBaseUI> TicketsAgrup2FillsCombos();
        [OperationContract]
        int Tickets_SeguimSaveChanges(Tickets_Seguim SegTick);
        [OperationContract]
        IEnumerable<Tickets_Seguim> TicketsSeguimGet(int[] ids);
        [OperationContract]
        bool TicketCodigoDuplicado(int CodTick);
        /// <summary>
        /// The date range and the state filter travel as strings, not DateTime or int, so the
        /// contract itself checks no format on them.
        /// </summary>
        [OperationContract]
        IEnumerable<Tickets> TicketsFind(bool todos, string codigo, string cliente, string idEstado, string responsable, string FechaIniTick, string FechaFinTick);
        #endregion

        #region Tickets_Agrup1
        [OperationContract]
        IEnumerable<Tickets_Agrup1> TicketsAgrup1Get(int[] ids);
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI TicketsAgrup1SaveChanges(Tickets_Agrup1 InvenAgr1);
        [OperationContract]
        ModificacionUI_V2 TicketsAgrup1SaveChanges_V2(Tickets_Agrup1 TicketsAgr1);
        [OperationContract]
        bool TicketsAgrup1Duplicada(int InvenAgr1);
        [OperationContract]
        IEnumerable<Tickets_Agrup1> TicketsAgrup1Find(bool todos, string id, string codigo, string descripcion);
        [OperationContract]
        int TicketsAgrup1Maxima();
        #endregion

        #region Tickets_Agrup2
        [OperationContract]
        IEnumerable<Tickets_Agrup2> TicketsAgrup2Get(int[] ids);
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI TicketsAgrup2SaveChanges(Tickets_Agrup2 InvenAgr2);
        [OperationContract]
        ModificacionUI_V2 TicketsAgrup2SaveChanges_V2(Tickets_Agrup2 TicketsAgr2);
        [OperationContract]
        bool TicketsAgrup2Duplicada(int InvenAgr2);
        [OperationContract]
        IEnumerable<Tickets_Agrup2> TicketsAgrup2Find(bool todos, string id, string codigo, string descripcion);
        [OperationContract]
        int TicketsAgrup2Maxima();
        #endregion

        #region Tickets_Estados
        [OperationContract]
        IEnumerable<EntidadBaseUI> TicketsEstadosFillCombos();
        [OperationContract]
        IEnumerable<Tickets_Estados> EstadosTicektsGet(int[] ids);
        [OperationContract]
        int EstadosTicektsMaxima();
        [OperationContract]
        bool EstadosTicektsDuplicado(int IdEst);
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI EstadosTicektsSaveChanges(Tickets_Estados estado);
        /// <summary>
        /// The replacement for EstadosTicektsSaveChanges is named EstadosTicketsSaveChanges_V2,
        /// without the EstadosTicekts prefix of the other state operations, so clients must call it
        /// by this exact name.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 EstadosTicketsSaveChanges_V2(Tickets_Estados estado);
        [OperationContract]
        IEnumerable<Tickets_Estados> EstadosTicektsFind(bool todos, string codigo, string descripcion);
        #endregion

        #region VTickets
        /// <summary>
        /// Unlike the other Get operations, this takes a single int instead of an id array.
        /// </summary>
        [OperationContract]
        IEnumerable<VTickets> VTicketsGet(int idcliente);
        #endregion        
    }
}
