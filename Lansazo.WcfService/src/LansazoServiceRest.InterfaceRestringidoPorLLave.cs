/*
 * This method passes the stream, the text and the interface id to
 * Common.InterfaceRestringidoPorLLave and returns its string array. Any exception is logged as an
 * error to the event output, with its message and stack trace, and the caller gets null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.General;
using Lansazo.DataAccess;
using Newtonsoft.Json;
using System.IO;
using System.Data.SqlClient;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public string[] InterfaceRestringidoPorLLave(MemoryStream streamOjb, string txtobj, int idInterface)
        {
            try
            {
                return new Common().InterfaceRestringidoPorLLave(streamOjb, txtobj, idInterface);
            }
            catch (Exception ex)
            {
                // Only the top exception's message is logged, not the messages of any inner
                // exceptions.
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
    }
}
