/*
 * Returns the exchange rate of a currency on a date, as given by the HTTP client's
 * MonedaTRMActualGet. The result argument never reaches the caller: it is either overwritten by
 * the call's value, or the call's exception is thrown again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;
using Lansazo.General;
namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region TRM

        public async Task<decimal> MonedaTRMActualGet(int idMoneda, DateTime fecha, decimal result = 0)
        {
            try
            {
                result = await CustomHttpClient.CreateHttpClient().MonedaTRMActualGet(idMoneda, fecha);
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        #endregion
    }
}
