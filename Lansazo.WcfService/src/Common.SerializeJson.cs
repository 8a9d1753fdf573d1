using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web.Script.Serialization;
using Lansazo.DataAccess;
using Lansazo.General;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Transforma una consulta de doc. electronico, en un message serializado
        /// </summary>
        /// <param name="VEnc">Encabezado del doc electronico.</param>
        /// <param name="esFactura">Especifica si el documento es de tipo factura.</param>
        /// <param name="IdDocElect">Datos del doc. electronico.</param>
        /// <returns>Documento electronico serializado a message</returns>
        public string SerializeJson(VEncabezados VEnc, Boolean esFactura, string IdDocElect)
        {
            object objDocElect = null;
            if (esFactura)
            {
                // In the invoice path, only the creation date (its header's), the send time and the
                // currency name come from VEnc. Every other field is a fixed literal, and IdDocElect
                // is ignored.
                objDocElect = new {
                                InformacionGeneral = new {
                                    FechaCreacionEnviado = this.EncabezadosGet(new[] { VEnc.IdEncab }).First().FechaCreacion?.ToString("yyyy-MM-dd"),
                                    HoraCreacionEnviado = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"),
                                    HoraVencimiento  = "",
                                    NumeroFactura = "",
                                    CodigoTipoFactura = 0,
                                    MonedaFactura = VEnc.NomMoneda,
                                    CodigoTipoOperacion = 1,
                                    CodigoActividadEconomicaUsuario = "4922",
                                    RHPorDefecto = "AJ",
                                    RM = "AJ",
                                    CodigoProveedorFacturacionElectronica  = 5,
                                    InformacionAlcance = new[] {new {
                                        CodigoAlcance = 1,
                                    },
                               },
                                ObligacionesUsuario = new object[] { },
                                RFacturaBase = new object[] { },
                                PlantillaFactura = new object[] { },
                            },
                            Emisor = new {
                                ActividadEconomica = 0,
                            },
                            Adquiriente = new {
                                ActividadEconomica = 0,
                            },
                        };
            }
            else
            {
                // The non-invoice path passes IdDocElect through a parse and re-serialize cycle,
                // so the returned JSON is normalized rather than the caller's exact text.
                // Malformed JSON throws here instead of returning an empty string.
                dynamic datosDocElect = new JavaScriptSerializer().Deserialize<object>(IdDocElect);
                // Input that parses to null, such as the JSON literal null, returns an empty
                // string instead of the serialized text "null".
                if (datosDocElect == null)
                    return "";
                objDocElect = datosDocElect;
            }

            return new JavaScriptSerializer().Serialize(objDocElect);
        }
    }
}
