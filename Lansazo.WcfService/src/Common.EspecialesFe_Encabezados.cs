/*
 * Builds a string map of a header's special values. Each row that EncabezadosEspecial gives for
 * the header is passed in order to EncabezadosBuilder.MapProperties, starting from empty key
 * fields, and the builder's Map is then returned. No rows gives an empty map.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Consulta de Encabezados especiales para cargar especiales Factura Electronica
        /// </summary>
        /// <param name="idEncab"></param>
        /// <returns></returns>
        public Dictionary<string, string> EspecialesFe_Encabezados(int idEncab)
        {
            var nVars = new EncabezadosBuilder();
            var lisEnca = EncabezadosEspecial(idEncab).ToList();

            nVars.Map = new Dictionary<string, string>();
            nVars.Key = "";
            nVars.MappedKey = "";
            nVars.Value17 = "";

            lisEnca.ToList().ForEach(nVars.MapProperties);
            return nVars.Map;
        }
    }
}
