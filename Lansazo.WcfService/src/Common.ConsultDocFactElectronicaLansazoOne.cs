/*
 * For each given header id, this returns the electronic-invoice response that
 * GetSupportDocumentV1.ConsultarDocs produces. First the header rows are projected from
 * VEncabezadoFactElectronica in the views context, whose SQL is logged through Helper.GetLog. Each
 * row's version, CUFE and token are then passed to ConsultarDocs, one row at a time. The answers
 * come back in the order the rows were read.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceProcess;
using System.Web.Security;
using Lansazo.DataAccess;
using Lansazo.General;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Collections;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaLansazoOne(int[] idEncabs)
        {
            List<RespuestaFactElectronicaUI> list = new List<RespuestaFactElectronicaUI>();

            using (MainEntitiesViews ctx = new MainEntitiesViews())
            {
                ctx.Database.Log += Helper.GetLog;

                // Ids with no row are skipped, so the result can be shorter than idEncabs.
                // IdVersion takes the company's version when the document's own version is 0.
                // TokenDian falls back to SeTokenDian when FeTokenDian is null.
                List<BusquedaFactElectronicaUI> receipts = ctx
                    .VEncabezadoFactElectronica
                    .Where(x => idEncabs.Contains(x.IdEncab))
                    .Select(x => new BusquedaFactElectronicaUI()
                    {
                        IdEncab = x.IdEncab,
                        IdEmpresa = x.IdEmpresa,
                        CUFE = x.FeCUFE,
                        IdVersion = x.DocFeVersion == 0 ? x.EmprFeVersion : x.DocFeVersion,
                        IdEmprVersion = x.EmprFeVersion ?? 0,
                        DocFeVersion = x.DocFeVersion,
                        TokenDian = x.FeTokenDian ?? x.SeTokenDian
                    })
                    .ToList();

                if (receipts == null) return list;

                short[] idEmprVersions = receipts.Select(f => f.IdEmprVersion).Distinct().ToArray();

                List<FacturacionElectronica_Proveedores_Estados> respuestasProveedoresEstados;

                using (MainEntities me = new MainEntities())
                {
                    respuestasProveedoresEstados = me.FacturacionElectronica_Proveedores_Estados.ToList();
                }

                GetSupportDocumentV1 v1 = new GetSupportDocumentV1();

                // There is one ConsultarDocs call per row, made in sequence; an exception from any
                // call ends the method, and no partial list is returned.
                foreach (var item in receipts)
                {
                    RespuestaFactElectronicaUI respuestaFactElectronicaUIOut = v1.ConsultarDocs(item.DocFeVersion, item.IdEmprVersion, item.CUFE, item.TokenDian);

                    list.Add(respuestaFactElectronicaUIOut);
                }
            }
            return list;
        }
    }
}
