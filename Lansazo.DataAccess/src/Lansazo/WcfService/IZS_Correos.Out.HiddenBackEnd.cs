using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
    public partial interface IZS_Correos
    {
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
