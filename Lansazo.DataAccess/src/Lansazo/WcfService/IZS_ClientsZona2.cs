/*
 * Zone-2 client operations in the merged ILansazoService contract, mirroring IZS_ClientesZona1
 * with Clientes_Zona2 types: id lookup, two save forms, duplicate check, highest code, search and
 * combo list.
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
    public interface IZS_ClientsZona2
    {
        [OperationContract]
        IEnumerable<Clientes_Zona2> ClientesZona2Get(int[] ids);

        /// <summary>
        /// Obsolete only warns C# callers; the operation stays in the published contract alongside
        /// ClientesZona2SaveChanges_V2, which returns ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesZona2SaveChanges(Clientes_Zona2 zona2);
        [OperationContract]
        ModificacionUI_V2 ClientesZona2SaveChanges_V2(Clientes_Zona2 ClienteZona2);

        [OperationContract]
        bool ClientesZona2Duplicada(int idZona2);

        [OperationContract]
        int ClientesZona2Maxima();

        [OperationContract]
        IEnumerable<Clientes_Zona2> ClientesZona2Find(bool todos,
            string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesZona2FillsCombos();
    }
}
