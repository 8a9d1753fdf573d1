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
    public partial interface IZS_ClientesAgrup2
    {
        [OperationContract]
        IEnumerable<Clientes_Agrup2> ClientesAgrup2Get(int[] ids);

        /// <summary>
        /// Kept for existing clients; ClientesAgrup2SaveChanges_V2 returns ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesAgrup2SaveChanges(Clientes_Agrup2 ClienteAgrup2);

        [OperationContract]
        ModificacionUI_V2 ClientesAgrup2SaveChanges_V2(Clientes_Agrup2 ClienteAgrup2);

        [OperationContract]
        bool ClientesAgrup2Duplicada(int CliAgrup2);

        /// <summary>
        /// Returns an int, so callers get a number even when no grouping exists.
        /// </summary>
        [OperationContract]
        int ClientesAgrup2Maxima();

        [OperationContract]
        IEnumerable<Clientes_Agrup2> ClientesAgrup2Find(bool todos,
            string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesAgrup2FillsCombos();
    }
}
