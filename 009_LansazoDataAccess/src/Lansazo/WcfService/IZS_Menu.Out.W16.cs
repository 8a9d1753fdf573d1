using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Menu
    {
        /// <summary>
        /// esTodos and startStr filter the returned list; the name alone does not limit the count.
        /// </summary>
        [OperationContract]
        List<VMenuUserSelect> MenuFromUserTopTen(int userId, string startStr, bool esTodos);
    }
}
