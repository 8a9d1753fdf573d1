/*
 * Decides whether an electronic payroll document may be sent. It returns a RespuestaDocumentos
 * whose code is true only when the header is neither sent nor accepted and the detail state is
 * Creado.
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
        private RespuestaDocumentos ValidateDocument(Nomina_NE_Detalles det, Nomina_NE_Encabezados enc)
        {
            // A header whose IdNomina equals the Enviado or Aceptado value is rejected as already
            // sent, before the detail state is checked.
            if (new int[] { (int)TipoDocumentoElectronico.Enviado, (int)TipoDocumentoElectronico.Aceptado }.Contains(Convert.ToInt32(enc.IdNomina)))
            {
                // On a rejection, cantidad holds a TipoDocumentoElectronico value used as a status
                // code, not a count; here that value is Opcional.
                return new RespuestaDocumentos() { code = false, cantidad = (int)TipoDocumentoElectronico.Opcional, message = "El documento, ya se envio.¡la proxima vez lea el mensaje!" };
            }
            int? Estado = det.ClaseErrEstado;
            // Only a detail whose ClaseErrEstado is Creado passes; a null state also fails here.
            if (Estado != (int)TipoDocumentoElectronico.Creado)
            {
                // Here cantidad holds the Enviado value, which tells this rejection apart from the
                // already-sent one.
                return new RespuestaDocumentos() { code = false, cantidad = (int)TipoDocumentoElectronico.Enviado, message = "Estado del Documento desconocido, consulte al proveedor." };
            }

            // On success, cantidad is 0 and url is set, while the rejections leave url unset.
            return new RespuestaDocumentos() { code = true, cantidad = 0, message = String.Empty, url = String.Empty };
        }
    }
}
