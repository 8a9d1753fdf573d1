/*
 * Saves a POS item through Common. Unlike the wrappers that throw faults, it turns any failure
 * into a log line and a null result, so a null EntidadBaseUI is the only sign to the caller that
 * the save failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Security;
using System.Collections;
using System.Net.Security;
using System.Xml.Serialization;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public EntidadBaseUI InterfazPosItemsSaveChanges(VItemsPos item)
        {
            try
            {
                return new Common().InterfazPosItemsSaveChanges(item);
            }
            catch (Exception exc)
            {
                // The log line joins a translated prefix, the procedure id from ProcedimientoGetID
                // and the exception formatted by Error. The exception is not rethrown.
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
    }
}
