/*
 * Turns uploaded images into named attachment entries. Each PayloadHolder with a non-empty Nombre
 * becomes a KeyValuePair holding Nombre plus ".png" and the bytes decoded from its base64 Img,
 * after the PNG data-URL prefix is removed.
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
        static List<KeyValuePair<string, byte[]>> BuildFileEntries(List<PayloadHolder> imagenes)
        {
            // A null imagenes makes the whole chain null through ?., and the check below turns
            // that into an empty list. For example, Nombre "foto" with Img
            // "data:image/png;base64,<data>" yields the key "foto.png" and the decoded bytes.
            // Invalid base64 makes Convert.FromBase64String throw to the caller.
            var documentosAdjuntos = imagenes?.Where(c => !string.IsNullOrEmpty(c.Nombre)).Select(c => new KeyValuePair<string, byte[]>(c.Nombre + ".png", Convert.FromBase64String(c.Img.Replace("data:image/png;base64,", "")))).Where(c => c.Value != null).ToList();
            if (documentosAdjuntos == null)
            {
                documentosAdjuntos = new List<KeyValuePair<string, byte[]>>();
            }
            return documentosAdjuntos;
        }
    }
}
