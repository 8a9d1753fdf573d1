using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.Utilidades;
using Lansazo.General;
using System.Data.Entity;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // The text of the inner exceptions, for the log calls below (the logging facility in Lansazo.General).
        private static string GetInnerException(Exception ex) => HelperExceptions.GetInnerException(ex);
    }
}
