using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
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
