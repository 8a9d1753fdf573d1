/*
 * Builds the preview address of an electronic payroll document. It loads the detail row by id and
 * its payroll header, and lets ValidateDocument accept or reject the pair. It then takes the first
 * sending URL that SeleccionaUrlDately gives for the payroll, keeps only its scheme, host and
 * port, and joins that base with the company code, document number and type into a preview URL
 * whose next step is the publish path. The reply carries that address and code true; a failed
 * validation is returned unchanged.
 */
using System;
using System.ServiceModel;
using Lansazo;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Linq;
using System.IO.Compression;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

using System.Data.Entity.Core.Objects;
using System.ServiceModel.Activation;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Diagnostics;

using System.ServiceProcess;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Web;
using System.Net.Http;
using System.Xml.Serialization;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public RespuestaDocumentos DescargarNomina(int idDetalle)
        {
            Nomina_NE_Detalles det = context.Nomina_NE_Detalles.Where(x => x.ID == idDetalle).FirstOrDefault();
            Nomina_NE_Encabezados enc = context.Nomina_NE_Encabezados.Where(x => x.IdNomina == det.IdNomina).FirstOrDefault();
            RespuestaDocumentos validacion = ValidateDocument(det, enc);
            if (validacion.code == false) return validacion;

            FacturacionElectronica_TipoEnvio tipoEnvio = SeleccionaUrlDately(false, Convert.ToInt32(enc.IdNomina)).FirstOrDefault();
            Uri url = new Uri(tipoEnvio.Url);

            string Endpoint = string.Format("{0}://{1}:{2}/", url.Scheme, url.Host, url.Port);
            string Preview = "api/actions/test/preview";
            string Publish = "api/actions/test/publish";


            Empresas emp = context.Empresas.Where(x => x.IdEmpresa == enc.IdEmpresa).FirstOrDefault();

            RespuestaDocumentos resp = new RespuestaDocumentos();
            object[] valores = new object[11];
            valores[0] = Endpoint;
            valores[1] = emp.Codigo;
            valores[5] = Preview;
            valores[4] = enc.NumDocumento;
            valores[9] = det.TipoDocumento;
            valores[10] = Publish;
            string url_dir = string.Format("{0}{5}?docID={4}&vendorID={1}&type={9}&next={10}", valores);
            resp.url = url_dir;
            resp.code = true;

            return resp;
        }
    }
}
