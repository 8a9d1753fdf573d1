/*
 * Declares the currency and exchange-rate operations: combo fillers return EntidadBaseUI items,
 * lookups and searches return Monedas or Monedas_TRM items, and save operations take a whole
 * entity. Each save comes in an obsolete form returning EntidadBaseUI and a _V2 form returning
 * ModificacionUI_V2.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the contract name ILansazoService with the menu interface, so operation names here
    /// must not clash with those.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Monedas
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI> MonedasFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> MonedasFillsCombosById(int[] idMonedas);

        [OperationContract]
        decimal Moneda_TRMDuplicado(int idMoneda, DateTime fecha);

        /// <summary>
        /// Obsolete only warns code that calls this at compile time; WCF still exposes the
        /// operation, so existing clients keep working while new code calls
        /// Moneda_TRMSaveChanges_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI Moneda_TRMSaveChanges(Monedas_TRM monedaTRM);

        [OperationContract]
        ModificacionUI_V2 Moneda_TRMSaveChanges_V2(Monedas_TRM monedaTRM);

        [OperationContract]
        IEnumerable<Monedas_TRM> MonedasTRMGet(string[] ids);

        [OperationContract]
        IEnumerable<Monedas_TRM> MonedasTRMFind(bool todos, string idmoneda, DateTime fecha);

        [OperationContract]
        IEnumerable<Monedas> MonedasGet(int[] ids);

        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI MonedasSaveChanges(Monedas moneda);

        [OperationContract]
        ModificacionUI_V2 MonedasSaveChanges_V2(Monedas moneda);

        [OperationContract]
        int MonedasMaxima();

        [OperationContract]
        bool MonedasDuplicada(int idMon);

        [OperationContract]
        IEnumerable<Monedas> MonedasFind(bool todos, string codigo, string descripcion, string abrev);

        /// <summary>
        /// Returning Task lets the implementation run asynchronously; WCF sends only the decimal
        /// result, so clients see an ordinary operation named MonedaTRMActualGet.
        /// </summary>
        [OperationContract]
        Task<decimal> MonedaTRMActualGet(int idMoneda, DateTime fecha);

    }
}
