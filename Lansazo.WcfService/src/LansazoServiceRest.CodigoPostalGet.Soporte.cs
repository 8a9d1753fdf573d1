using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Xml.Serialization;

namespace Lansazo.WcfService
{
    // Names that CodigoPostalGet (LansazoServiceRest.CodigoPostalGet.cs) calls and no file holds. The tax configuration
    // client it asks, ConfiguracionImpuestos, is outside code: its stand-in is in stubs/ConfiguracionImpuestos.
    public partial class LansazoServiceRest
    {
        // The service's current connection: the store connection and provider of MainEntities, the connection every
        // request's Common works on (GetEntity(), LansazoServiceRest.BackEnd.Wrappers.cs).
        private static CadenaConexion GetCurrentCnnString()
        {
            var setting = ConfigurationManager.ConnectionStrings["MainEntities"];
            if (setting == null)
                throw new ConfigurationErrorsException("The config file holds no connection string named MainEntities.");
            var entidades = new EntityConnectionStringBuilder(setting.ConnectionString);
            return new CadenaConexion { cnnstring = entidades.ProviderConnectionString, Provider = entidades.Provider };
        }

        // The XML helper that the tax configuration's answer is read with.
        private static XmlDocu GetXmlDocu() => new XmlDocu();
    }

    /// <summary>A store connection as GetCurrentCnnString gives it: its connection string and its provider.</summary>
    public class CadenaConexion
    {
        public string cnnstring { get; set; }
        public string Provider { get; set; }
    }

    /// <summary>What the tax configuration client (ConfiguracionImpuestos) is built with: the connection, its provider, the cloud it runs for and the XML helper.</summary>
    public class ConfiguracionImpuestosUI
    {
        public string cnnstring { get; set; }
        public string Provider { get; set; }
        public TipoNubeEnum tipoNube { get; set; }
        public XmlDocu GetXmlDocu { get; set; }
    }

    /// <summary>The cloud a configuration runs for (CodigoPostalGet names DoSPymes).</summary>
    public enum TipoNubeEnum
    {
        DoSPymes
    }

    /// <summary>XML reading of the answers.</summary>
    public class XmlDocu
    {
        /// <summary>The object that the XML text holds, of the type of <paramref name="objeto"/>.</summary>
        public T DeserializeXMLFileToObject<T>(string xml, T objeto)
        {
            using (var lector = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(lector);
        }
    }

    /// <summary>The postal codes of the records that match an address (CodigoPostalGet's answer), one Codigo element each.</summary>
    public class PostalCode
    {
        [XmlElement("Codigo")]
        public List<string> Codigos { get; set; } = new List<string>();
    }

    /// <summary>LansazoServiceRest.CodigoPostalGet.cs: the answer as JSON, the project's one serializer (Utilidades.ToJson).</summary>
    public static class JsonSerializerExtensions
    {
        public static string ToJson(object value) => Lansazo.Utilidades.Utilidades.ToJson(value);
    }
}
