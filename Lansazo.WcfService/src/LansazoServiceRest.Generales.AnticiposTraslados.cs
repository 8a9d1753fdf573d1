/*
 * Forwards requests about printer codes, per-document amounts, third-party balances, per-product
 * sales, commissions and bulk transfers of documents between third parties or inventory items to a
 * new Common instance created for each call. Each method passes its arguments through, after at
 * most turning one optional numeric string into a nullable int, and returns Common's result
 * unchanged. No state is shared between calls. On any exception the method writes a
 * MensajesDeError with its own code through LogErrores and returns null for strings and arrays or
 * 0 for numbers.
 */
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
        /// <summary>
        /// Returns the string Common produces for the driver and printer name; a null return can
        /// also mean the call threw and was logged.
        /// </summary>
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

        /// <summary>
        /// Returns Common's decimal array for the header IdEncab as is; null here means an
        /// exception was logged, not an empty result.
        /// </summary>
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

        /// <summary>
        /// A zero return is ambiguous: Common may yield it for the document, and the catch block
        /// also returns it after logging a failure.
        /// </summary>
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

        public decimal SalodByTerc(string TipoIdent, string Identi, string IdTerc)
        {
            try
            {
                // Null, empty or whitespace IdTerc passes null; "42" becomes 42; non-numeric text
                // such as "4a" makes Convert.ToInt32 throw FormatException, which is logged before
                // 0 is returned.
                int? idTer = string.IsNullOrWhiteSpace(IdTerc) ? null : Convert.ToInt32(IdTerc);
                return new Common().SalodByTerc(TipoIdent, Identi, idTer);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_Td68", "Error SalodByTerc para la clase EncabezadosMov: " + ex.Message, "Error SalodByTerc EncabezadosMov:", "Error servicio  SalodByTerc EncabezadosMov: " + ex.Message), AMsgTypeInOut.Out);
                return 0;
            }
        }
        /// <summary>
        /// idDocs and both dates reach Common as raw strings with no parsing here. Because the
        /// catch also returns 0, a caller cannot tell a zero count from a failed transfer.
        /// </summary>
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

        /// <summary>
        /// The dates arrive already typed as DateTime and idInv stays a string, so this wrapper has
        /// no parsing step that could fail before Common runs.
        /// </summary>
        public decimal SaldoVentasClientesPorProducto(DateTime fechaIni, DateTime fechaFin, string idInv, int idCli, int idMov)
        {
            try
            {
                return new Common().SaldoVentasClientesPorProducto(fechaIni, fechaFin, idInv, idCli, idMov);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_TD103", "Error en SaldoVentasClientesPorProducto para la clase MovimientosCtr: " + ex.Message, "Error SaldoVentasClientesPorProducto MovimientosCtr:", "Error servicio Llamada a SaldoVentasClientesPorProducto: " + ex.Message), AMsgTypeInOut.Out);
                return 0;
            }
        }

        /// <summary>
        /// Same shape as TrasladarTerceros, with inventory ids in place of third-party ids and its
        /// own log code.
        /// </summary>
        public int TrasladarInventarios(string idDocs, string fechaIni, string fechaFin, int InventarioAnterior, int InventarioNuevo)
        {
            try
            {
                return new Common().TrasladarInventarios(idDocs, fechaIni, fechaFin, InventarioAnterior, InventarioNuevo);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_Td62", "Error en TrasladarInventarios encabezado movimiento: " + ex.Message, "Error TrasladarInventarios encabezado movimiento:", "Error servicio Llamada a TrasladarInventarios: " + ex.Message), AMsgTypeInOut.Out);
                return 0;
            }
        }

        public decimal[] ComisionesPorDoc(int idEncab, string IdIventario)
        {
            try
            {
                // Same optional-id rule as SalodByTerc: null or whitespace gives null, a numeric
                // string gives its int, and other text throws, so the method ends in the catch and
                // returns null.
                int? idInv = string.IsNullOrWhiteSpace(IdIventario) ? null : Convert.ToInt32(IdIventario);
                return new Common().ComisionesPorDoc(idEncab, idInv);
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_TD67", "Error ComisionesPorDoc para la clase EncabezadosMov: " + ex.Message, "Error ComisionesPorDoc EncabezadosMov:", "Error servicio  ComisionesPorDoc EncabezadosMov: " + ex.Message), AMsgTypeInOut.Out);
                return null;
            }
        }
    }
}
