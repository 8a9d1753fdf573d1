using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	// These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
	public partial interface IZS_Parametros
	{
        /// <summary>
        /// The asynchronous pattern pairs this Begin method with
        /// EndParametrosFindorDefaultByDocs_Async. WCF exposes the pair as a single operation named
        /// without the Begin prefix, so both names must stay matched.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginParametrosFindorDefaultByDocs_Async(int[] Codigos, AsyncCallback callback, object asyncStatus);
	}
}
