/*
 * Zone-3 client operations of the merged ILansazoService contract: id lookup, save in Obsolete and
 * _V2 form, and a duplicate check. Unlike the zone-1 and zone-2 interfaces it declares no
 * highest-code, search or combo operations.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name, so its operation names must be unique across all
    /// interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_ClientsZona3
    {
        [OperationContract]
        IEnumerable<Clientes_Zona3> ClientesZona3Get(int[] ids);

        /// <summary>
        /// Callers should move to ClientesZona3SaveChanges_V2, which takes the same Clientes_Zona3
        /// argument and returns ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesZona3SaveChanges(Clientes_Zona3 zona3);
        [OperationContract]
        ModificacionUI_V2 ClientesZona3SaveChanges_V2(Clientes_Zona3 ClienteZona3);

        [OperationContract]
        bool ClientesZona3Duplicada(int idZona3);

    }
}
