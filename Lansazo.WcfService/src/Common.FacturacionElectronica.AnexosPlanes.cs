using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Members that the e-invoicing parts of Common (Common.FacturacionElectronica.ReenvioEmailCertificado.cs, Common.AnnexesGet.cs) and the operations of
    // IZS_FacturacionElectronica call.
    public partial class Common
    {
        /// <summary>
        /// Common.FacturacionElectronica.ReenvioEmailCertificado.cs (GetCaducityCertificate: GetTableInfoByKey(277, "Tipo").ConvertInteger(), the days before a
        /// certificate's expiry from which it warns): the value that the parameters table keeps under a code, read as
        /// its neighbour Common.PlanesDocsElectronicos.Mensajes reads the other e-invoicing warning windows (ParametrosFindOrDefault(278, "0"),
        /// (279, "0")); the second argument stands when no row holds the code.
        /// </summary>
        public string GetTableInfoByKey(int codigo, string defaultValue) => ParametrosFindOrDefault(codigo, defaultValue);

        /// <summary>
        /// Common.AnnexesGet.cs: the annexes of a header, the stored resources (Parametros_Recursos) that its
        /// Encabezados_DocRecursos rows of the given resource ids name: each file's bytes with its name.
        /// </summary>
        public Dictionary<byte[], string> GetAnexosByIdRecursoEnc(int[] idsRecurso, int[] idsEncab)
        {
            using (var db = new MainEntities())
            {
                return db.Encabezados_DocRecursos
                    .Where(r => idsRecurso.Contains(r.IdRecurso) && idsEncab.Contains(r.IdEncab))
                    .Select(r => r.Parametros_Recursos)
                    .Where(p => p.Recurso != null)
                    .ToList()
                    .ToDictionary(p => p.Recurso, p => p.NomRecurso);
            }
        }

        /// <summary>
        /// IZS_FacturacionElectronica.GetInfoPlanesEmpresa_V2 (and the REST operation of that name, through
        /// LansazoServiceRest.Compat.CapasNegocio.cs): the provider's plans for a company's token, asked of the address of its send
        /// type (GET {UrlApi}/api/planes with the token as bearer), as Common.PlanesDocsElectronicos.Mensajes's GetInfoPlanesDocsElectronicos asks.
        /// </summary>
        public InfoPlanesDocsElectronicos GetInfoPlanesEmpresa_V2(int idEmpresa, int? tipoDoc, string token, int? idTipoEnvio)
        {
            string url = FacturacionElectronica_TipoEnvioFind(false, System.Convert.ToString(idTipoEnvio)).FirstOrDefault().UrlApi + "/api/planes";
            using (var client = new System.Net.Http.HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                string respuesta = client.GetAsync(url).Result.Content.ReadAsStringAsync().Result;
                return new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<InfoPlanesDocsElectronicos>(respuesta);
            }
        }
    }
}
