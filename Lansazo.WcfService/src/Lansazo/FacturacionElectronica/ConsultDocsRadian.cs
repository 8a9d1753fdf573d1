/*
 * Bundles a company, a Radian header, a list of Radian events and a send type into one object.
 * Each is a plain get/set property over a private field, with no validation or other logic.
 */
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace Lansazo.FacturacionElectronica
{
    public class ConsultDocsRadian
    {

        #region Attributes

        /// <summary>
        /// Not initialized here, so Eventos returns null until a caller assigns a list.
        /// </summary>
        List<Radian_Eventos> eventos;
        Empresas empresa;
        Radian_Encabezados encabezado;
        FacturacionElectronica_TipoEnvio tipoEnvio;
        #endregion

        #region Properties

        /// <summary>
        /// The setter stores the given reference as is, so the caller and this object share the
        /// same list.
        /// </summary>
        public List<Radian_Eventos> Eventos { get { return eventos; } set { eventos = value; } }
        public Empresas Empresa { get { return empresa; } set { empresa = value; } }
        public Radian_Encabezados Encabezado { get { return encabezado; } set { encabezado = value; } }
        public FacturacionElectronica_TipoEnvio TipoEnvio { get { return tipoEnvio; } set { tipoEnvio = value; } }
        #endregion
       

    }
}
