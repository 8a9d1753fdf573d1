/*
 * Returns the rows that Common.VExtractoCuentaGet yields for an inmueble and a starting period,
 * each converted with VEncabezadosCont_NoRefGet(). On failure the error is reported through
 * Mensajes.ErrorExcepcion and null is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<VEncabezadosCont_NoRef> VExtractoCuentaGet(int idInmueble, DateTime periodIni)
        {
            try
            {
                // Select is deferred, so VEncabezadosCont_NoRefGet runs when the caller enumerates
                // the result, after this try block has already returned.
                return new Common().VExtractoCuentaGet(idInmueble, periodIni)
                    .Select(cc => cc.VEncabezadosCont_NoRefGet());
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }
    }
}
