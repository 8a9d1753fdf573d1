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
    public partial interface IZS_ClientesAgrup1
    {
        [OperationContract]
        IEnumerable<Clientes_Agrup1> ClientesAgrup1Get(int[] ids);

        /// <summary>
        /// Kept for existing clients; ClientesAgrup1SaveChanges_V2 is the replacement.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesAgrup1SaveChanges(Clientes_Agrup1 ClienteAgrup1);

        [OperationContract]
        ModificacionUI_V2 ClientesAgrup1SaveChanges_V2(Clientes_Agrup1 ClienteAgrup1);

        [OperationContract]
        bool ClientesAgrup1Duplicada(int CliAgrup1);

        [OperationContract]
        int ClientesAgrup1Maxima();

        /// <summary>
        /// Unlike the Agrup2 and Agrup3 searches, this one also filters by IdMetMora.
        /// </summary>
        [OperationContract]
        IEnumerable<Clientes_Agrup1> ClientesAgrup1Find(bool todos,
            string codigo, string descripcion, string IdMetMora);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesAgrup1FillsCombos();
    }
}
