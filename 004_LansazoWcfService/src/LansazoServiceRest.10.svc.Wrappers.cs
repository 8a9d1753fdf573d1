using Newtonsoft.Json;
using Microsoft.Web.Administration;  // Para IIS 7.x and later
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// This method has no body, so an OPTIONS request gets an empty response with no content.
        /// </summary>
        public void HandleOptionsRequest()
        {
        }
    }
}
