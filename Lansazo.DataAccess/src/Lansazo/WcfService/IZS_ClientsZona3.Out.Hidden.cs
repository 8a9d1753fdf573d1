using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_ClientsZona3
    {
        /// <summary>
        /// Returns an int, so callers get a number even when no zone exists.
        /// </summary>
        [OperationContract]
        int ClientesZona3Maxima();

        [OperationContract]
        IEnumerable<Clientes_Zona3> ClientesZona3Find(bool todos,
            string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesZona3FillsCombos();
    }
}
