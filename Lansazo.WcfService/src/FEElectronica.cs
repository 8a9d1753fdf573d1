using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica.Services;

namespace Lansazo.WcfService
{
    /// <summary>The kind of invoice Common.SendDocsFactElectronicaByBloque.cs sends (FEH), sent as "invoice".</summary>
    public enum TipoFactura
    {
        FEH
    }

    /// <summary>
    /// The per-document invoice sender of Common.SendDocsFactElectronicaByBloque.cs: sends one header, with its
    /// crossed document (Resolucion, Documento, Fecha, Cufe), decimal format and attachment, in the version its document
    /// names, and answers the provider's CUFE (null when it did not take the document), state and date; the caller writes
    /// them on the header.
    /// </summary>
    public static class FEElectronica
    {
        public static RespuestaFactElectronicaUI SendDocFactElectronicaByBloque(Common common, int idEncab, Tuple<string, string, DateTime, string> datosDocCruce,
                                                                              string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, TipoFactura tipoFactura)
        {
            var extra = FacturaElectronica.DatosFactura(decimalFormat, FacturaElectronica.Cruces(datosDocCruce), datosAdjunto);
            return FacturaElectronica.RespuestaFactura(idEncab, FacturaElectronica.EnviarDocumento(idEncab, null, null, "invoice", extra));
        }
    }
}
