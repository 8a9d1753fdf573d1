/*
 * Checks whether a document number is already used by calling the matching method on the context
 * that GetLansazoBd returns; the _V2 form also forwards IdEncab, which defaults to 0. Both catch
 * any exception, log its message with Log.Error and answer false. A failed check therefore looks
 * the same to the caller as a number that is not duplicated.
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
        public bool EncabezadoNumeracionDuplicado(int empresa, string prefijo, int numDocumento, int tipDocumento)
        {
            try
            {
                var db = GetLansazoBd();
                return db.EncabezadoNumeracionDuplicado(empresa, prefijo, numDocumento, tipDocumento);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return false;
            }
        } 

        public bool EncabezadoNumeracionDuplicado_V2(int empresa, string prefijo, int numDocumento, int tipDocumento, int IdEncab = 0)
        {
            try
            {
                var db = GetLansazoBd();
                return db.EncabezadoNumeracionDuplicado_V2(empresa, prefijo, numDocumento, tipDocumento, IdEncab);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return false;
            }
        }
    }
}
