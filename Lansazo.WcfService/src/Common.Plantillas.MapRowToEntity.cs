/*
 * Resolves an object name to its schema-qualified, bracket-quoted form by asking SQL Server. It
 * also copies the named columns of a DataRow onto same-named properties of a new object, and loads
 * the first PlantillasImpresionesDocs row whose IdPlantilla matches. The name lookup opens the
 * connection only when it was not already open, and closes only what it opened, so the caller's
 * connection state is kept. The three members share no state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Reflection;
using Lansazo.Utilidades;
using Lansazo.General;
using System.Data.SqlTypes;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private string NombreObjetoCitado(SqlConnection cnn, string nombre)
        {
            // When the name is unknown, object_id returns NULL and the whole concatenation becomes
            // NULL.
            using (SqlCommand cmd = new SqlCommand("select quotename(object_schema_name(object_id(@nombre))) + '.' + quotename(object_name(object_id(@nombre)))", cnn))
            {
                // A null name is sent as DBNull, so the query yields NULL and reaches the
                // exception below.
                cmd.Parameters.Add("@nombre", SqlDbType.NVarChar, 4000).Value = (object)nombre ?? DBNull.Value;
                // Records whether this method opened the connection, so the finally block leaves
                // an already-open connection open.
                bool abrir = cnn.State != ConnectionState.Open;
                if (abrir)
                {
                    cnn.Open();
                }
                try
                {
                    object res = cmd.ExecuteScalar();
                    if (res == null || res == DBNull.Value)
                    {
                        throw new ArgumentException("El objeto de la plantilla no existe en la base de datos.", nameof(nombre));
                    }
                    return (string)res;
                }
                finally
                {
                    if (abrir)
                    {
                        cnn.Close();
                    }
                }
            }
        }

        private T0 MapRowToEntity<T0>(DataRow row, string[] strActualCols) where T0 : new()
        {
            PropertyInfo[] properties = typeof(T0).GetProperties();
            CultureInfo cultureInfo = new CultureInfo("es-DO");
            T0 val = Activator.CreateInstance<T0>();
            string[] columns = strActualCols;
            for (int num = 0; num < columns.Length; num++)
            {
                string colName = columns[num];
                // Columns are matched to properties case-insensitively; columns with no matching
                // property are ignored.
                PropertyInfo prop = properties.FirstOrDefault((PropertyInfo x) => x.Name.Equals(colName, StringComparison.OrdinalIgnoreCase));
                if (prop == null)
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                // Convert.ToString turns DBNull into an empty string, so null and empty values
                // leave the property at its default.
                if (string.IsNullOrEmpty(Convert.ToString(row[colName])))
                {
                    continue;
                }
                if (type != typeof(decimal))
                {
                    if (type != typeof(byte[]))
                    {
                        prop.SetValue(val, Convert.ChangeType(row[colName], type), null);
                        continue;
                    }
                    // Byte-array properties expect the column to hold Base64 text.
                    prop.SetValue(val, Convert.FromBase64String(Convert.ToString(row[colName])), null);
                    continue;
                }
                string s = Convert.ToString(row[colName]);
                // decimal.Parse with a culture uses NumberStyles.Number, which rejects exponent
                // notation, so this suffix is rewritten before parsing.
                if (s.EndsWith("E-28"))
                {
                    s = Convert.ToString(row[colName]).Replace("E-28", "0");
                }
                prop.SetValue(val, Convert.ChangeType(decimal.Parse(s, cultureInfo), type), null);
            }
            return val;
        }

        public PlantillasImpresionesDocs PlantillasNombreGet(int idPlantilla)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                // First throws when no row matches; AsNoTracking returns a detached entity that
                // stays usable after the context is disposed.
                return mainEntities.PlantillasImpresionesDocs.AsNoTracking().Where((PlantillasImpresionesDocs x) => x.IdPlantilla == idPlantilla).First();
            }
        }
    }
}
