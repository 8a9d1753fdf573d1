using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General.Logging;

namespace Lansazo.WcfService
{
    /// <summary>
    /// << Ficheros parciales de LansazoServiceRest >>
    /// </summary>
    public partial class LansazoServiceRest : IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica
    {
        /// <summary>
        /// Obtiene los registros de la tabla Calendarios_Festivos por los parámetros específicados.
        /// </summary>
        /// <param name="Nombre"></param>
        /// <param name="Descripcion"></param>
        /// <param name="Fecha"></param>
        /// <returns>List[Calendarios_Festivos_NoRef]</returns>
        public List<Calendarios_Festivos_NoRef> CalendariosFestivosFind(bool Todos, string Nombre, string Descripcion, string Fecha)
        {
            // Failures are logged and the caller gets null, not an empty list, so clients must
            // tell "no holidays" apart from "query failed".
            try
            {
                var SelectListaJoin = new Common().CalendariosFestivosFind(Todos, Nombre, Descripcion, Fecha);
                // Entities are projected to the _NoRef type before returning, so the service
                // result does not carry the EF entity graph.
                List<Calendarios_Festivos_NoRef> rs = SelectListaJoin.Select(C => new Calendarios_Festivos_NoRef(C)).ToList();
                return rs;
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }


    }
}
