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
    public partial interface IZS_ClientesAgrup3
    {
        [OperationContract]
        IEnumerable<Clientes_Agrup3> ClientesAgrup3Get(int[] ids);

        /// <summary>
        /// Kept for existing clients; ClientesAgrup3SaveChanges_V2 returns ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesAgrup3SaveChanges(Clientes_Agrup3 ClienteAgrup3);

        [OperationContract]
        ModificacionUI_V2 ClientesAgrup3SaveChanges_V2(Clientes_Agrup3 ClienteAgrup3);

        [OperationContract]
        bool ClientesAgrup3Duplicada(int CliAgrup3);

        /// <summary>
        /// Returns an int, so callers get a number even when no grouping exists.
        /// </summary>
        [OperationContract]
        int ClientesAgrup3Maxima();

        [OperationContract]
        IEnumerable<Clientes_Agrup3> ClientesAgrup3Find(bool todos,
            string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesAgrup3FillsCombos();
    }
}
