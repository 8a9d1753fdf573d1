/*
 * This method logs a connection off by passing its id to Common.LicenceConnectionUserLogOff and
 * returning that method's answer. Any exception is saved through Logs.Save with its details and
 * answers false, the same value as a log-off that did not happen.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool LicenceConnectionUserLogOff(string idConexion)
        {
            try
            {
                return new Common().LicenceConnectionUserLogOff(idConexion);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }
    }
}
