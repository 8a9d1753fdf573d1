using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public string CodigoImpresoraGet(string Driver, string NomImpresora)
        {
            try
            {
                return new Common().CodigoImpresoraGet(Driver, NomImpresora);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_Td60", "Error en CodigoImpresoraGet: " + ex.Message, "Error CodigoImpresoraGet: ", "Error servicio Llamada a CodigoImpresoraGet: " + ex.Message), AMsgTypeInOut.Out);
                return null;
            }
        }

        // Returns the data layer's array unchanged; null signals an error.
        public decimal[] AnticipoYSalodByDoc(int IdEncab)
        {
            try
            {
                return new Common().AnticipoYSalodByDoc(IdEncab);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_TDXX", "Error AnticipoYSalodByDoc para la clase EncabezadosMov: " + ex.Message, "Error AnticipoYSalodByDoc EncabezadosMov:", "Error servicio  AnticipoYSalodByDoc EncabezadosMov: " + ex.Message), AMsgTypeInOut.Out);
                return null;
            }
        }

        // Returns 0 on error, which is indistinguishable from a document with no fixed advance.
        public decimal AnticipoFijo(int IdEncab)
        {
            try
            {
                return new Common().AnticipoFijo(IdEncab);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_TDXXX", "Error AnticipoFijo para la clase EncabezadosMov: " + ex.Message, "Error AnticipoFijo EncabezadosMov:", "Error servicio  AnticipoFijo EncabezadosMov: " + ex.Message), AMsgTypeInOut.Out);
                return 0;
            }
        }

        // A blank IdTerc becomes null so the lookup relies on TipoIdent and Identi; 0 is returned
        // on error.
        public decimal SalodByTerc(string TipoIdent, string Identi, string IdTerc)
        {
            try
            {
                int? idTer = string.IsNullOrWhiteSpace(IdTerc) ? null : (int?)Convert.ToInt32(IdTerc);
                return new Common().SalodByTerc(TipoIdent, Identi, idTer);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_Td68", "Error SalodByTerc para la clase EncabezadosMov: " + ex.Message, "Error SalodByTerc EncabezadosMov:", "Error servicio  SalodByTerc EncabezadosMov: " + ex.Message), AMsgTypeInOut.Out);
                return 0;
            }
        }
        // Mirrors TrasladarInventarios for third parties; 0 means either nothing changed or a
        // failure.
        public int TrasladarTerceros(string idDocs, string fechaIni, string fechaFin, int TerceroAnterior, int TerceroNuevo)
        {
            try
            {
                return new Common().TrasladarTerceros(idDocs, fechaIni, fechaFin, TerceroAnterior, TerceroNuevo);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_Td69", "Error en TrasladarTerceros encabezado movimiento: " + ex.Message, "Error TrasladarTerceros encabezado movimiento:", "Error servicio Llamada a TrasladarTerceros: " + ex.Message), AMsgTypeInOut.Out);
                return 0;
            }
        }
    }
}
