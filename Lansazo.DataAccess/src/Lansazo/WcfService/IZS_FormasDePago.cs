using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the contract name "ILansazoService", so each operation name here must stay unique
    /// across all the interfaces using that name.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_FormasDePago
    {
        #region FormaPago
        [OperationContract]
        IEnumerable<EntidadBaseUI> FormasPagoFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> FormasPagoFillsCombosDocs(int[] formasPagos, bool disable);
        #endregion

        #region Encabezados_PagosDet_FormasPago

        [OperationContract]
        List<EntidadBaseUI> Encabezados_PagosDet_FormasPagoFillCombos();

        [OperationContract]
        List<Encabezados_PagoDet> EncPagoDetByIdEncab(int idencab);

        /// <summary>
        /// WCF does not allow overloaded operation names, so this and EncPagoSaveChangesFactPos
        /// must keep distinct names even though they take the same parameter and return int.
        /// </summary>
        [OperationContract]
        int EncPagoSaveChanges(Encabezados_PagoDet encP);
        /// <summary>
        /// Este hace insert en cabecera y detalle de la forma de pago que se envia
        /// </summary>
        [OperationContract]
        int EncPagoSaveChangesFactPos(Encabezados_PagoDet encP);

        [OperationContract]
        IEnumerable<Encabezados_PagoDet_FormasPago> Encabezados_PagosDet_FormasPagoGet(int[] ids);

        [OperationContract]
        int Encabezados_PagosDet_FormasPagoMaxima();

        [OperationContract]
        EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges(Encabezados_PagoDet_FormasPago forPag);

        [OperationContract]
        bool Encabezados_PagosDet_FormasPagoDuplicada(int IdPag);
        #endregion

        #region Encabezados_PagoDet_Agrupacion

        [OperationContract]
        List<EntidadBaseUI> Encabezados_PagoDet_AgrupacionFillCombos();

        [OperationContract]
        List<EntidadBaseUI> Encabezados_PagoDet_TiposTarjFillCombos();

        /// <summary>
        /// Unlike the grouping find, this one also filters by grouping and bank, each passed as a
        /// string.
        /// </summary>
        [OperationContract]
        IEnumerable<Encabezados_PagoDet_FormasPago> Encabezados_PagosDet_FormasPagoFind(bool todos, string agrupacion, string banco, string codigo, string descripcion);

        [OperationContract]
        int Encabezados_PagosDet_AgrupacionMaxima();

        [OperationContract]
        EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges(Encabezados_PagoDet_Agrupacion forPag);

        [OperationContract]
        bool Encabezados_PagosDet_AgrupacionDuplicada(int IdAgrp);

        [OperationContract]
        IEnumerable<Encabezados_PagoDet_Agrupacion> Encabezados_PagosDet_AgrupacionFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<Encabezados_PagoDet_Agrupacion> Encabezados_PagosDet_AgrupacionGet(int[] ids);

        [OperationContract]
        List<EntidadBaseUI2> EncPagoDetByPlantillas(int idencab);

        /// <summary>
        /// Declared as decimal, so the total reaches clients without floating-point rounding.
        /// </summary>
        [OperationContract]
        decimal EncPagoTotalFormasPago(int idEncab);

        #endregion
    }
}
