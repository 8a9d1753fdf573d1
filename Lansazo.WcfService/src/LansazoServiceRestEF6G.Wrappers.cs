/*
 * Exposes two maximum-value lookups from Common; each logs any exception through LansazoException
 * and returns 0 instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Lansazo.DataAccess;
using System.IdentityModel.Tokens;
using System.Data.Entity.Validation;
using Newtonsoft.Json;
using System.Reflection;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public int CentroCostosMaximo()
        {
            try
            {
                return (new Common().CentroCostosMaximo());
            }
            catch (Exception ex)
            {
                // MethodBase.GetCurrentMethod().Name puts CentroCostosMaximo into the log entry as
                // the failing method.
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                // Because failure also returns 0, a caller cannot tell an error from a returned 0
                // by the value alone.
                return 0;
            }
        }

        public int SucursalesMaximo()
        {
            try
            {
                return (new Common().SucursalesMaximo());
            }
            catch (Exception ex)
            {
                LansazoException.WriteLineStatic(ex.Source, ex.StackTrace, MethodBase.GetCurrentMethod().Name, ex.Message);
                return 0;
            }
        }
    }
}
