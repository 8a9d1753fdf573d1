// Stand-in for ConfiguracionImpuestos, the outside tax configuration client that REST CodigoPostalGet
// (LansazoServiceRest.CodigoPostalGet.cs) asks for the postal codes of an address: new
// ConfiguracionImpuestos(ConfiguracionImpuestosUI).GetCodigoPostal(dir, city, country), answering XML that the caller
// reads as PostalCode (<PostalCode><Codigo>...</Codigo>...</PostalCode>). The service behind it is not here, so this
// stand-in reads its postal-code records from the JSON file that the setting ConfiguracionImpuestos_Archivo names (a
// relative path is read from the program's folder):
//   [ { "Direccion": "Calle 45 # 12 - 30", "Ciudad": 1, "Pais": 57, "CodigoPostal": "110311" } ]
// and answers the codes of the records of that city and country whose address is the one asked (letter case and runs
// of spaces aside). Only the members that CodigoPostalGet calls. Compiled into Lansazo.WcfService.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public class ConfiguracionImpuestos
    {
        private class Registro
        {
            public string Direccion { get; set; }
            public int Ciudad { get; set; }
            public int Pais { get; set; }
            public string CodigoPostal { get; set; }
        }

        // What the client is built with (the connection, its provider, the cloud): the real client works on them; the
        // stand-in's records come from the file.
        private readonly ConfiguracionImpuestosUI configuracion;

        public ConfiguracionImpuestos(ConfiguracionImpuestosUI configuracion)
        {
            this.configuracion = configuracion;
        }

        /// <summary>The postal codes of the address dir in the city and country given, as the XML of PostalCode.</summary>
        public Task<string> GetCodigoPostal(string dir, int city, int country)
        {
            return Task.Run(() =>
            {
                string archivo = ConfigurationManager.AppSettings["ConfiguracionImpuestos_Archivo"];
                if (string.IsNullOrEmpty(archivo))
                    throw new ConfigurationErrorsException("Falta el ajuste ConfiguracionImpuestos_Archivo (el archivo de los códigos postales)");
                var registros = JsonConvert.DeserializeObject<List<Registro>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, archivo))) ?? new List<Registro>();
                string direccion = Normalizar(dir);
                return new XElement("PostalCode", registros
                    .Where(r => r.Ciudad == city && r.Pais == country && Normalizar(r.Direccion) == direccion)
                    .Select(r => new XElement("Codigo", r.CodigoPostal))).ToString();
            });
        }

        private static string Normalizar(string direccion)
        {
            return Regex.Replace((direccion ?? string.Empty).Trim(), @"\s+", " ").ToLowerInvariant();
        }
    }
}
