using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Price lists and their settings, in the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_InventariosListas
    {

        /// <summary>
        /// Keys must be unique, so each stock code appears only once.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> CodInventariosList();
    }

    #endregion
}
