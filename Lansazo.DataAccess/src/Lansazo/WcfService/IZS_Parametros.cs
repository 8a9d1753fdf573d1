/*
 * Declares the Parametros operations: finds and saves of Parametros entities, plus one
 * asynchronous read that returns a dictionary keyed by int.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	/// <summary>
	/// Shares the ILansazoService contract name with the payroll and countries contracts.
	/// </summary>
	[ServiceContract(Name = "ILansazoService")]
	public partial interface IZS_Parametros
	{
        #region INTERFACE IMPLEMENTATIONS of PARAMETROS MODULE
        #region ParametrosGrupos
        [OperationContract]
        List<string> ParametrosGrupos();
        #endregion ParametrosGrupos

        #region Parametros
        [OperationContract]
        List<Parametros> ParametrosFind(bool todos, string descripcion, bool esActivo);
        [OperationContract]
        string ParametrosFindOrDefault(int codigo, string defaultValue);
        [OperationContract]
        bool ParametrosSaveChanges(List<Parametros> par);
        /// <summary>
        /// The null defaults are not exported to service metadata, so generated clients must send
        /// grupo and descripcion explicitly.
        /// </summary>
        [OperationContract]
        bool ParametrosSaveIndividualChange(Parametros par, string grupo = null, string descripcion = null);

        [OperationContract]
        Dictionary<int, string> ParametrosFindAll();

        /// <summary>
        /// With AsyncPattern, WCF publishes this method and EndParametrosFindorDefaultByDocs_Async
        /// as a single operation named ParametrosFindorDefaultByDocs_Async. callback and
        /// asyncStatus are not sent, and the End method returns the reply, so it must keep its
        /// matching name and carry no OperationContract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginParametrosFindorDefaultByDocs_Async(int[] Codigos, AsyncCallback callback, object asyncStatus);
        


        #region Servicio versión 2 que lee todos los Parametros, los guarda en una caché y filtra los que le pasen por parámetro

        Dictionary<int, string> EndParametrosFindorDefaultByDocs_Async(IAsyncResult result);

        #endregion Servicio versión 2 que lee todos los Parametros, los guarda en una caché y filtra los que le pasen por parámetro

        #endregion Parametros

        #endregion INTERFACE IMPLEMENTATIONS of PARAMETROS MODULE
    }

}
