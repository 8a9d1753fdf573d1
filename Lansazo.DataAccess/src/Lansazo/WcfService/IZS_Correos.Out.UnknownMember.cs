using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_Correos
    {
        /// <summary>
        /// The date travels as a string, so its format must match what the implementation parses.
        /// The default values idemps "0" and fecha "01/01/2000" are not visible to generated
        /// proxies, so callers there pass every argument. The List&lt;int&gt; returned is all the
        /// caller gets back.
        /// </summary>
        [OperationContract]
        List<int> UsuariosCorreosSendMails(int idTipoEnvio, List<EmailUI> mailToStringEbUI, int idPlantilla, int[] selectedIds, string Asunto, string Copia, string CopiaOculta,string From,bool EsAgrup, string plantilla, int[] IdAdjuntos,string idemps= "0",string fecha="01/01/2000");
    }
}
