/*
 * Declares the table operations of the shared ILansazoService contract: id gets, a maximum number,
 * saves in legacy and _V2 form, a duplicate check, a search and a combo filler.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared "ILansazoService" contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_EncabezadosMesas
    {
        [OperationContract]
        IEnumerable<Encabezados_Mesas> EncabezadosMesasGet(int[] ids);

        [OperationContract]
        int EncabezadosMesaMaxima();

        /// <summary>
        /// Here the Obsolete attribute comes after OperationContract. Attribute order makes no
        /// difference, and the operation is still exposed.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI EncabezadosMesasSaveChanges(Encabezados_Mesas encMesas);

        [OperationContract]
        ModificacionUI_V2 EncabezadosMesasSaveChanges_V2(Encabezados_Mesas encMesas);

        [OperationContract]
        bool EncabezadosMesasDuplicada(int idMes);

        [OperationContract]
        IEnumerable<Encabezados_Mesas> EncabezadosMesasFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<VMesasEnc> MesasFillsCombos();
    }
}
