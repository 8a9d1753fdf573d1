using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_PreciosPersonalizados
    {
        [OperationContract]
        IEnumerable<Inventarios_Precios_Personalizados> PreciosPerFind(bool todos, string IdSucursal, string IdAgrup, string IdInventario);

        [OperationContract]
        IEnumerable<Inventarios_Precios_Personalizados> PreciosPerGet(int[] ids);

        /// <summary>
        /// Older clients still bind to this name; new callers use PreciosPerSaveChanges_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI PreciosPerSaveChanges(Inventarios_Precios_Personalizados precio);

        [OperationContract]
        ModificacionUI_V2 PreciosPerSaveChanges_V2(Inventarios_Precios_Personalizados precio);
    }
}
