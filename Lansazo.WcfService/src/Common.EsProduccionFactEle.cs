/*
 * Reads whether the electronic-invoice send type with id feVersion is a production send; when no
 * send type has that id, FirstOrDefault gives false.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using Lansazo.DataAccess;
using System.Net;
using Lansazo.Utilidades;
using System.Web.Security;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool esProduccionFactEle(int feVersion)
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.FacturacionElectronica_TipoEnvio.Where(x => feVersion == x.IdTipoEnvio).Select(x => x.EsEnvioProd).FirstOrDefault();
            }
        }
    }
}
