/*
 * Returns the average-cost unit value that Common computes for an inventory item as of fechaCorte.
 * The date is forwarded as a string with no parsing at this layer.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.Channels;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ServiceModel.Activation;
using Microsoft.Win32;
using System.ServiceModel.Security;
using System.Collections;
using Newtonsoft.Json;
using System.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public decimal ValorUnitarioPorCostoPromedio(int idInventario, string fechaCorte)
        {
            try
            {
                return new Common().ValorUnitarioPorCostoPromedio(idInventario, fechaCorte);
            }
            catch (Exception ex)
            {
                // Failures go to ManejadorErrores with three pieces: the full exception text, the
                // declaring type name plus the message, and the stack trace. The method then
                // returns 0, so a result of 0 can mean either a failure or a real zero value.
                ManejadorErrores("LansazoServiceRest_ValorUnitarioPorCostoPromedio " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                return 0;
            }
        }
    }
}
