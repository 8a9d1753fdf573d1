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
