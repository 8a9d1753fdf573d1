/*
 * Looks up the postal codes for an address in a city and country. It asks the tax configuration
 * client, built on the service's current connection and the DoSPymes cloud, for XML, reads the
 * answer into a PostalCode and returns it as JSON text. Any failure is logged by GetLogException
 * and gives null.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.ServiceModel.Web;
using System.Web;
using System.Collections;
using System.Threading.Tasks;
using Microsoft.CSharp.RuntimeBinder;
using System.Reflection.Emit;
using System.Collections.Concurrent;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Metodo de la interfaz que devuelve una lista de codigos postales de los registros que coinciden con la direccion de la tercero
        /// </summary>
        public async Task<string> CodigoPostalGet(string dir, int city, int country)
        {
            try
            {
                ConfiguracionImpuestosUI ConfigImp = new ConfiguracionImpuestosUI()
                {
                    cnnstring = GetCurrentCnnString().cnnstring,
                    Provider = GetCurrentCnnString().Provider,
                    tipoNube = TipoNubeEnum.DoSPymes,
                    GetXmlDocu = GetXmlDocu()
                };

                // ConfigureAwait(false) lets the rest of the method continue without returning to
                // the captured request context.
                string xmlresult = await new ConfiguracionImpuestos(ConfigImp).GetCodigoPostal(dir, city, country).ConfigureAwait(false);
                // A null answer becomes an empty PostalCode, so the caller gets a JSON object with
                // an empty list rather than null. An answer with two Codigo elements gives a list
                // of two codes.
                PostalCode ret = xmlresult == null ? new PostalCode() : ConfigImp.GetXmlDocu.DeserializeXMLFileToObject(xmlresult, new PostalCode());

                return JsonSerializerExtensions.ToJson(ret);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
    }
}
