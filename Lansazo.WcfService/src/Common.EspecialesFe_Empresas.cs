/*
 * Builds a string-keyed map of a company's special settings. Group names come from the
 * NOMBRESVARIOS config entry, and each row of GetEmpresaEspeciales for the company is passed in
 * order to EmpresaEspecialesState.MapProperties. obj.Map is then returned. The context is disposed
 * even when a step throws, and the exception still reaches the caller.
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
        /// Consulta de Empresas para cargar especiales Factura Electronica
        /// Metodo RetrieveConfigApp
        /// </summary>
        /// <param name="idEmpresa"></param>
        /// <returns></returns>
        public Dictionary<string, string> EspecialesFe_Empresas(int idEmpresa)
        {
            List<GetEmpresaEspeciales_Result> list = null;
            string groups = null;
            Dictionary<string, string> rs = null;

            var db = new MainEntities();
            //--
            try
            {
                var obj = new EmpresaEspecialesState();
                groups = RetrieveConfigApp(RepositoryConstants.Constants.NOMBRESVARIOS, "");
                // Names are split on " / " with empty parts dropped, so "A / B / " gives A and B.
                obj.Names = groups.Split(new string[] { " / " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                obj.Key = "";
                obj.Pattern = "";
                obj.Value16 = "";
                obj.Map = new Dictionary<string, string>();
                list = db.GetEmpresaEspeciales(idEmpresa).ToList();
                list.ToList().ForEach(obj.MapProperties);
                rs = obj.Map;
                //--
            }
            finally
            {
                db?.Dispose();
            }
            return rs;
        }
    }
}
