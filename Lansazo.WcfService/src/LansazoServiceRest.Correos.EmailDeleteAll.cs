/*
 * Covers e-mail removal, PDF name replacement and scale configuration lookups. Each method takes
 * Common.Instance with noTracking set to true and forwards its arguments. On an exception it
 * writes the base message and stack trace to ErrorLogger and returns false or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool EmailDeleteAll()
        {
            const bool noTracking = true;
            try
            {
                var cmm = Common.Instance(noTracking);
                return cmm.EmailDeleteAll();
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return false;
            }
        }

        public Dictionary<int, string> replacePdfName(string[] IdEncabs)
        {
            const bool noTracking = true;
            try
            {
                var cmm = Common.Instance(noTracking);
                return cmm.replacePdfName(IdEncabs);
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        public List<Inventarios_Balanzas_NoRef> BalanzaGetDatosConfiguracion(string nomEquipo, string macAdress)
        {
            const bool noTracking = true;
            try
            {
                var cmm = Common.Instance(noTracking);
                // ToList runs the query and every cast to Inventarios_Balanzas_NoRef inside the
                // try, so a failure while reading or casting is logged here and the method returns
                // null instead of a list.
                return cmm.BalanzaGetDatosConfiguracion(nomEquipo, macAdress)
                    .Select(inv => (Inventarios_Balanzas_NoRef) inv).ToList();
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }
    }
}
