using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Ciudades
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosByPais(int idPais);

        /// <summary>
        /// disable is passed through with the id list, as in CiudadesFillsCombos.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosById(bool disable, int[] IdCiudades);
    }
}
