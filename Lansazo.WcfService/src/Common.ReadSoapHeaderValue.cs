/*
 * Finds the name of the user behind the current WCF call. It takes the string SOAP header Usuario
 * (empty namespace) when present and non-blank, otherwise the value of ReadWebRequestToken.
 * "(Usuario Desconocido)" is returned whenever neither gives a value or anything throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private string ReadSoapHeaderValue()
        {
            try
            {
                var current = System.ServiceModel.OperationContext.Current;

                System.ServiceModel.Channels.MessageHeaders headers = null;
                if (current != null)
                {
                    headers = current.IncomingMessageHeaders;
                }

                int index;

                // With no operation context there are no headers, so this counts the same as a
                // missing header.
                if (headers == null)
                    index = -1;
                else
                    index = headers.FindHeader(nameof(Usuario), "");

                if (index < 0)
                {
                    // Consulted only when the header is absent; a null result becomes the
                    // placeholder.
                    string remoteAddress = ReadWebRequestToken();

                    if (remoteAddress == null) remoteAddress = "(Usuario Desconocido)";

                    return remoteAddress;
                }

                string header = headers.GetHeader<string>(index);

                // A header that is present but blank does not fall back to ReadWebRequestToken; it
                // gives the placeholder directly.
                return string.IsNullOrWhiteSpace(header) ? "(Usuario Desconocido)" : header;
            }
            catch
            {
                // Any failure, such as a header that cannot be read as a string, also gives the
                // placeholder.
                return "(Usuario Desconocido)";
            }
        }
    }
}
