/*
 * Offers the 1001 output in three versions, V8, V9 and V10. Each method unwraps the
 * GetMediosMagneticos_Result_NoRef list to its inner results and hands it to the matching Common
 * method from dbC. Each one returns its own mas type, so a caller picks the method whose type it
 * expects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        public Lansazo.DataAccess.z1001V8.mas GetMediosXML1001V8(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                { Common p = dbC(); return p.GetMediosXML1001V8(res.Select(y => y.GetMediosMagneticos_Result).ToList()); }
            }
            catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; }
        }
        /// <summary>
        /// Same path as the V8 method; only the Common method and the returned type change.
        /// </summary>
        public Lansazo.DataAccess.z1001V9.mas GetMediosXML1001V9(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                { Common p = dbC(); return p.GetMediosXML1001V9(res.Select(y => y.GetMediosMagneticos_Result).ToList()); }
            }
            catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; }
        }
        /// <summary>
        /// A null res or any failure inside Common is logged through CLogs with the exception type
        /// and message, and the method returns null.
        /// </summary>
        public Lansazo.DataAccess.Formato1001V10.mas GetMediosXML1001V10(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                { Common p = dbC(); return p.GetMediosXML1001V10(res.Select(y => y.GetMediosMagneticos_Result).ToList()); }
            }
            catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; }
        }
    }
}
