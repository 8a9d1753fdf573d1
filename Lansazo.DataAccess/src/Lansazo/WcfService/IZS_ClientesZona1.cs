/*
 * Zone-1 client operations of the merged ILansazoService contract: id lookup, save in Obsolete and
 * _V2 form, duplicate check, highest code, search and a combo list. IZS_ClientsZona2 repeats this
 * shape with Zona2 types.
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
    public interface IZS_ClientesZona1
    {
        [OperationContract]
        IEnumerable<Clientes_Zona1> ClientesZona1Get(int[] ids);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesZona1SaveChanges(Clientes_Zona1 zona1);
        /// <summary>
        /// The _V2 form names its parameter ClienteZona1 instead of zona1; WCF uses parameter names
        /// as message part names, so the two saves expect differently named parts.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 ClientesZona1SaveChanges_V2(Clientes_Zona1 ClienteZona1);

        [OperationContract]
        bool ClientesZona1Duplicada(int idZona1);

        [OperationContract]
        int ClientesZona1Maxima();

        [OperationContract]
        IEnumerable<Clientes_Zona1> ClientesZona1Find(bool todos,
            string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesZona1FillsCombos();
    }
}
