using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// First grouping level of stock items, in the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_InventariosAgrup1
    {
    }

    #endregion
}
