/*
 * Asks IntelisisSql.getUserLansazo for the user matching the given name and serial and returns its
 * string; any exception is swallowed and yields an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.Entity.Validation;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string ValidateUsuario(string Usuario, string serial)
        {
            try
            {
                return new IntelisisSql().getUserLansazo(Usuario, serial);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
