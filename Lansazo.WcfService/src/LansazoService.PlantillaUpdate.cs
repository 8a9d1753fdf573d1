/*
 * Forwards a list of template detail rows to Common.PlantillaUpdate and returns the integer list
 * it yields, or null after logging if anything throws.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public List<int> PlantillaUpdate(List<PlantillasImpresionesDocs_Det> controls)
        {
            try
            {
                return new Common().PlantillaUpdate(controls);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers see a failure only as a null list.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillaUpdate: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }
    }
}
