/*
 * Declares the menu, favourite and user-lookup operations that WCF clients can call; each
 * [OperationContract] method becomes one service operation whose parameters and return value WCF
 * serializes. Several operations share the VMenuUserSelect, Menu or Usuarios types, so changing
 * one of those types changes every operation that returns it.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Both menu and currency contracts use the contract name ILansazoService, so one WCF service
    /// exposes both; operation names must stay unique across the two interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Menu
    {
        /// <summary>
        /// Parameter names such as Total or UID become element names in the WCF message, so
        /// renaming them changes the wire format that existing clients send.
        /// </summary>
        [OperationContract]
        List<Menu> MenuObjMenuTable(int Total);

        [OperationContract]
        List<VMenuUserSelect> MenuObjOrderMenu(int UID, int IdMenuPadre);

        [OperationContract]
        List<VMenuUserSelect> MenuFromUserGet(int userId);

        [OperationContract]
        List<VMenuUserSelect> MenuForPermission();

        [OperationContract]
        List<Menu> MenuSelectAllMenu();

        [OperationContract]
        List<Menu> MenuObjSelectMenu(int uid);

        [OperationContract]
        List<MenuPorUsuario> MenuObjCheckMenu(int userId, int IDmenu);

        [OperationContract]
        bool InterfazMenuFromUserGet(int userId, int IdInter);

        [OperationContract]
        List<Usuarios> MenuSelectUser(string userName);

        [OperationContract]
        List<Usuarios> MenuUInfo();

        [OperationContract]
        int MenuUIDSelect(string name);

        [OperationContract]
        decimal MenuResetUserOrderMenu(int idMenu, int idUsuario, int Order);

        [OperationContract]
        bool MenuUpdateFavourite(int idMenu, int idUsuario, bool active);

        [OperationContract]
        decimal MenuAddFavourite(int _IdMenu, int _IdUsuario, string NomMenu, string Imagefile, bool Active);

        /// <summary>
        /// This is not marked IsOneWay, so WCF still sends a reply even though it returns void;
        /// callers wait for it to finish and can receive faults.
        /// </summary>
        [OperationContract]
        void MenuRemoveFavourite(int idMenu, int idUsuario);

        [OperationContract]
        List<VMenuUserSelect> MenuSelectFavourite(int idUsuario);

        [OperationContract]
        int MenuRolesetforUser(int idUsuario, int idMenu);

        [OperationContract]
        string GetIdFormByButtonTag(string Tag);
    }
}
