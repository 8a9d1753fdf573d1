/*
 * Reports the machine name and the SQL instance name read from the config. It returns true only
 * when LansazoScripting.IsExistInstanceName answers 1 for that instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Xml;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public bool VerifySqlInstance(out string machineName, out string instanceName, out string messageResult, string esAdmin)
        {
            bool result = false;
            machineName = Environment.MachineName;

            instanceName = GetInstanceNameFromWebConfig(out messageResult);
            if (LansazoScripting.IsExistInstanceName(instanceName, true, false, esAdmin) == 1)
            {
                result = true;
                // On success the message from reading the config is cleared; on failure it keeps
                // that message.
                messageResult = string.Empty;
            }
            return result;

        }

    }
}
