/*
 * Serializes a value to indented JSON, sets the current web response's content type to JSON, and
 * returns the UTF-8 bytes in a new memory stream.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Text;
using System.Xml.Linq;
using Lansazo.DataAccess;
using Newtonsoft.Json;
using System.Net.Http;
using System.Dynamic;
using System.Runtime.Caching;
using System.Globalization;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        private MemoryStream SerializeToStream<T>(T res)
        {
            string response = JsonConvert.SerializeObject(res, Formatting.Indented);
            // The header goes on the response of the WCF web operation now running, so this only
            // works while handling such a request.
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/json";
            return new MemoryStream(Encoding.UTF8.GetBytes(response));
        }
    }
}
