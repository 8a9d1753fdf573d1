/*
 * Passes the IdEncabMovs map and idTarea to the CalcularSesion method of a new Common and returns
 * its answer. On an exception it writes the message and stack as an error event under
 * Lansazo.WcfService and LansazoServiceRest, and answers false.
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
        public bool CalcularSesion(Dictionary<int, bool> IdEncabMovs, int idTarea)
        {
            try
            {
                return new Common().CalcularSesion(IdEncabMovs, idTarea);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }
    }
}
