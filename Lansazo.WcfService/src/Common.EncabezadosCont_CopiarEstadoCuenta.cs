/*
 * Returns the account-statement entries of one header. It rebuilds the header's code from its
 * document code and either its prefix or its number. It then keeps only those entries, from what
 * LoadEstadoCuentaList returns for this header as of today, whose CodigoEncabezado equals that
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Lansazo.General;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Data.Entity.SqlServer;
using System.Net.Http;
using System.Data;
using System.ServiceProcess;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region CopiarEstadoCuenta

        public List<GetEstadoCuenta_Result> EncabezadosCont_CopiarEstadoCuenta(int idencab)
        {
            List<GetEstadoCuenta_Result> list = new List<GetEstadoCuenta_Result>();

            using (var cc = new MainEntities())
            {
                // The id must name an existing header; otherwise SingleOrDefault gives null and
                // the next line throws.
                Encabezados encabezado = cc.Encabezados.SingleOrDefault(e => e.IdEncab == idencab);
                string codigoEncabezado = string.Empty;
                codigoEncabezado = this.DocumentosGet(false, new int[] { encabezado.IdDocumento }).First().CodDocumento + "ENC";
                string sufijo;
                if ((encabezado.NumeroPrefijo == null ? 0 : 1) == 0)
                {
                    sufijo = string.Concat(string.Empty, "ENC", encabezado.Numero.ToString());
                }
                else
                {
                    sufijo = cc.Prefijos.First(doc => doc.IdPrefijo == encabezado.IdPrefijo).Prefijo;
                }
                codigoEncabezado = codigoEncabezado + sufijo;
                // Every ENC marker is removed at this step. Document code FV with number 25 and no
                // NumeroPrefijo gives FVENCENC25, then FV25; with prefix AB it gives FVENCAB, then
                // FVAB. Any ENC inside the document code or prefix is removed too.
                codigoEncabezado = codigoEncabezado.Trim().Replace("ENC", "");

                list = this.LoadEstadoCuentaList(encabezado.IdEncab, null, DateTime.Now.ToString("yyyyMMdd")).Where(e => e.CodigoEncabezado == codigoEncabezado).ToList();
            }

            return list;
        }

        #endregion

    }
}
