/*
 * Declares the WCF operations for prefixes: combo fills, a search, lookup by string ids, a
 * duplicate check and saves, with the _V2 save returning ModificacionUI_V2.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_Prefijos
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI2> PrefijosFillsCombos();

        /// <summary>
        /// This member has no OperationContract, so WCF does not expose it to clients; only code
        /// holding an implementation instance can call it.
        /// </summary>
        IEnumerable<EntidadBaseUI2> PrefijosFillsCombosById(string idPrefijo);

        [OperationContract]
        IEnumerable<Prefijos> PrefijosFind(bool todos, string IdPrefijo, string NomPrefijo);

        [OperationContract]
        IEnumerable<Prefijos> PrefijosGet(string[] ids);
        

        [OperationContract]
        bool PrefijosDuplicado(string IdPrefijo);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI PrefijosSaveChanges(Prefijos prefijo);

        [OperationContract]
        ModificacionUI_V2 PrefijosSaveChanges_V2(Prefijos Prefijo);
    }
}
