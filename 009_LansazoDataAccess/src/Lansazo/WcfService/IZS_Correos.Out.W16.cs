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

        /// <summary>
        /// Returns the template with its tags filled in for one recipient. The same rules about
        /// string dates and defaults hold as for UsuariosCorreosSendMails.
        /// </summary>
        [OperationContract]
        string replaceTagsOnWebBrowser(EmailUI mail, int idTipoEnvio, string plantilla, string idemps = "0", string fechaFin = "01/01/2000");

        /// <summary>
        /// Returns a Dictionary keyed by int, built from header ids that are passed in as strings.
        /// </summary>
        [OperationContract]
        Dictionary<int, string> replacePdfName(string[] IdEncabs);
    }
}
