/*
 * Reads the SQL Server instance name from the connection string in the application's web.config,
 * and reads the Parametros table through MainEntities. Each query method creates its own context
 * and disposes it in a finally block, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Xml;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string GetInstanceNameFromWebConfig(out string messageResult)
        {
            string path = null;
            string instanceName = string.Empty;
            messageResult = string.Empty;

            path = AppDomain.CurrentDomain.BaseDirectory;
            path = path + "web.config";

            try
            {
                XmlDocument doc = new XmlDocument();

                doc.Load(path);

                // Takes the connectionString attribute of the second child node (index 1) under
                // connectionStrings.
                string connStr = doc.DocumentElement.SelectSingleNode("//connectionStrings").ChildNodes[1]
                    .Attributes.GetNamedItem("connectionString").Value;

                // The first non-empty segment split on ';' or ',' is kept, e.g. "Data
                // Source=SRV\SQLEXPRESS;Initial Catalog=X" gives "Data Source=SRV\SQLEXPRESS".
                var builder = connStr.Split(new[] { ';', ',' }).First(x => !string.IsNullOrEmpty(x)).Trim();
                if (builder.Length > 1)
                {
                    // Keeps the text after the first '=', here "SRV\SQLEXPRESS"; without an '='
                    // the index throws and the catch handles it.
                    builder = builder.Split(new string[] { "=" }, StringSplitOptions.None)[1];
                }
                string[] arrStr = builder.Split('\\');
                // "SRV\SQLEXPRESS" yields "SQLEXPRESS"; a server name with no backslash yields an
                // empty string.
                instanceName = arrStr.Length > 1 ? arrStr[1] : string.Empty;
            }
            catch (Exception ex)
            {
                // A missing file, node or attribute lands here and the method returns an empty
                // name.
                messageResult = "Exception en Common.GetInstanceNameFromWebConfig : " + GetExceptionMessage(ex);
            }
            return instanceName;
        }


        public List<string> ParametrosGrupos()
        {
            MainEntities _db = new MainEntities();

            try
            {
                // Null and empty groups are dropped, but whitespace-only groups are kept; Distinct
                // is applied before materializing.
                return _db.Set<Parametros>().AsNoTracking()
                .Where(o => o.Grupo != null && o.Grupo != "")
                .Select(o => o.Grupo)
                .Distinct()
                .ToList();
            }
            finally
            {
                _db.Dispose();
            }
        }

        public int ParametrosRecursosMaxima()
        {
            MainEntities _db = new MainEntities();

            try
            {
                // With no matching row, FirstOrDefault gives 0, so the method returns 0.
                var parametro = _db.Database.SqlQuery<int>("Select Recursos From Parametros where Grupo='Lansazo' and Nombre='CentroEjecucionRecursos';").FirstOrDefault();

                return Convert.ToInt32(parametro);
            }
            finally
            {
                _db.Dispose();
            }
        }


    }
}
