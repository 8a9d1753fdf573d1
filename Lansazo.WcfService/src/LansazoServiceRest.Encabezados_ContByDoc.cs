/*
 * Forwards the nested lists of accounting headers and the source document header to
 * Common.Encabezados_ContByDoc, and returns the int list it produces.
 */
using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using Lansazo.General;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /*--------------------------------------------------------------------------------------
            Retorna los encabezados contables según el encabezado del documento origen
        --------------------------------------------------------------------------------------*/
        public List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc)
        {
            try
            {
                var dmt = new Common();
                return dmt.Encabezados_ContByDoc(encContList, enc);
            }
            catch (Exception ex)
            {
                // GetBaseException logs the innermost exception's message, which is more specific
                // than a wrapper's message, together with the outer stack trace; the method then
                // returns null.
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Final del metodo Encabezados_ContByDoc
    }
}
