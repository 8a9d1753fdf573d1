/*
 * Builds the download URL for a file of an electronic document. The header comes from
 * VEncabezadosSel and the active provider ids from GetProvHabilitado. DescargarDocumentosValidate
 * decides whether to go on, and when it refuses its answer is returned as is. Otherwise the URL
 * joins the scheme, host and port of the first send type's Url for the document type with the
 * header's Estado, a folder chosen by tipoDescarga and document type, and the document name and
 * code.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Metodo para obtener la ruta de descarga de un documento electronico
        /// </summary>
        /// <param name="idEncab">Encabezado del documento</param>
        /// <param name="tipoDescarga">Tipo de archivo a descargar</param>
        /// <returns>Url del documento electronico</returns>
        public RespuestaDocumentos DescargarDocumentos(int idEncab, int tipoDescarga)
        {
            string tipoArchivo = string.Empty;
            string extArchivo = string.Empty;

            var encabezado = VEncabezadosSel(idEncab).FirstOrDefault();
            var pluginRunning = GetProvHabilitado(true, 0, string.Empty)
                .Where(x => x.Activo == true)
                .Select(x => x.IdProveedor).ToList();

            var trace = DescargarDocumentosValidate(encabezado, pluginRunning);
            if (!trace.Validado)
            {
                return trace;
            }

            var urlBase = new Uri(FacturacionElectronica_TipoEnvioFind(false, encabezado.TipoDocumento.Codigo).FirstOrDefault().Url);

            // Value 1 gives the document zip, 2 the document PDF, 3 the attached PDF and 4 the
            // response PDF. Any other value leaves both parts empty, so the URL ends in a bare
            // dot.
            switch (tipoDescarga)
            {
                case 1:
                    tipoArchivo = "Documento";
                    extArchivo = "zip";
                    break;
                case 2:
                    tipoArchivo = "Documento";
                    extArchivo = "pdf";
                    break;
                case 3:
                    tipoArchivo = "Attached";
                    extArchivo = "pdf";
                    break;
                case 4:
                    tipoArchivo = "Respuesta";
                    extArchivo = "pdf";
                    break;
            }

            // For values 1 and 2, the folder is renamed by document type. Credit notes, debit
            // notes and support documents are renamed for both. Payroll is renamed only for the
            // PDF, so a payroll zip stays under Documento.
            if (new[] { 1, 2 }.Contains(tipoDescarga))
            {
                tipoArchivo = "Documento";
                if (encabezado.Documento == (int)Enums.TiposDocumento.NotaCredito)
                {
                    tipoArchivo = "NotaCredito";
                }
                if (encabezado.Documento == (int)Enums.TiposDocumento.NotaDebito)
                {
                    tipoArchivo = "NotaDebito";
                }
                if (encabezado.Documento == (int)Enums.TiposDocumento.DocumentoSoporte)
                {
                    tipoArchivo = "DocumentoSoporte";
                }
                if (encabezado.Documento == (int)Enums.TiposDocumento.NominaElectronica && extArchivo == "pdf")
                {
                    tipoArchivo = "Nomina";
                }
            }

            // Example: tipoDescarga 2 on a credit note gives
            // {scheme}://{host}:{port}/{Estado}/NotaCredito/{NomDocumento}{Codigo}.pdf. Only the
            // scheme, host and port of urlBase are kept, and its path is dropped.
            var urlDoc = string.Format("{0}://{1}:{2}/{3}/{4}/{5}{6}.{7}",
                urlBase.Scheme,
                urlBase.Host,
                urlBase.Port,
                encabezado.Estado,
                tipoArchivo,
                encabezado.NomDocumento,
                encabezado.Codigo,
                extArchivo);

            // Only the URL is built; no request is made to check that the file exists.
            var respDoc = new RespuestaDocumentos();
            respDoc.Validado = true;
            respDoc.Url = urlDoc;
            return respDoc;
        }
    }
}
