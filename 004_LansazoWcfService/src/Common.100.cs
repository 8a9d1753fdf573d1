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
        public MemoryStream ExportarPlantilla(int idPlantilla, int idDoc)
        {
            byte[] buffer;
            using (var efundmc = new Lansazo.DataAccess.MainEntities())
            {
                CultureInfo cultureInfo = new CultureInfo("es-DO");
                using (SqlConnection SQLCnn = new SqlConnection(ConnectionStringExtension.GetProviderConnectionString(efundmc)))
                {
                    using (DataSet dsTemp = new DataSet())
                    {
                        // The view name is resolved and bracket-quoted by the server. It throws
                        // ArgumentException when the object does not exist, before any data query
                        // runs.
                        string sqlview = this.NombreObjetoCitado(SQLCnn, ZGenericosBLL.PlantillaNombreObtener(idPlantilla));
                        var strIdDoc = this.Quitar(idDoc);
                        // The batch returns two result sets, which Fill loads as two tables in
                        // dsTemp. The first holds the row of the view for this document with
                        // IdParametroDoc=0. The second holds one view row per sales item of the
                        // document, matched on DetalleId.
                        using (SqlDataAdapter SQlAdapter = new SqlDataAdapter("select '" + strIdDoc + "' as IdDoc," + idDoc.ToString() + " as IdPrint" + ",0 as IdParametroDoc,'" + string.Empty +
                            "' as Cadena," + sqlview + ".* from " + sqlview + " where RegistroId=" + idDoc.ToString() + " and IdParametroDoc=0;select '" + strIdDoc + "' as IdDoc," + idDoc.ToString() +
                                                                        " as IdPrint," + sqlview + ".*,DocumentosVentas_Items.DetalleId as DetalleIdParam from DocumentosVentas_Items join " +
                                                                        sqlview + " on " + sqlview + ".RegistroId=DocumentosVentas_Items.DetalleId where DocumentosVentas_Items.DocumentoVentaId=" + strIdDoc, SQLCnn))
                        {
                            SQlAdapter.Fill(dsTemp);
                            using (MemoryStream memoryStream = new MemoryStream())
                            {
                                // The locale is set before WriteXml so values are written with
                                // es-DO formatting, the same culture MapRowToEntity parses with on
                                // import.
                                dsTemp.Locale = cultureInfo;
                                dsTemp.WriteXml(memoryStream);
                                buffer = memoryStream.ToArray();
                                memoryStream.Close();
                            }
                        }
                    }
                }
            }
            // The bytes are copied out so the returned stream does not depend on the disposed
            // connection or data set. The stream is read-only (writable: false).
            MemoryStream result = new MemoryStream(buffer, false);
            return result;
        }

        private string NombreObjetoCitado(SqlConnection cnn, string nombre)
        {
            using (SqlCommand cmd = new SqlCommand("select quotename(object_schema_name(object_id(@nombre))) + '.' + quotename(object_name(object_id(@nombre)))", cnn))
            {
                cmd.Parameters.Add("@nombre", SqlDbType.NVarChar, 4000).Value = (object)nombre ?? DBNull.Value;
                // The connection is opened only if it was closed, and the finally block closes it
                // only in that case, so the caller's connection state is left as it was.
                bool abrir = cnn.State != ConnectionState.Open;
                if (abrir)
                {
                    cnn.Open();
                }
                try
                {
                    object res = cmd.ExecuteScalar();
                    // A missing object makes object_id return null, so the query yields DBNull
                    // rather than a name.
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

        public bool ImportarPlantilla(DataSet ds)
        {
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            List<Parametros_Recursos> list = new List<Parametros_Recursos>();
            List<int> list2 = new List<int>();
            DataRow[] array = default(DataRow[]);
            int IdPlantillaDoc = default(int);
            int idParametro = default(int);
            int num = 0;
            if (ds.Tables.Contains("PlantillasImpresionesDocs"))
            {
                // New parameter ids continue from this count, reduced by one when above 1. The
                // first unseen imported id gets num+1, the next num+2, and so on.
                num = this.ObtenerNoCoincidencias();
                if (num > 1)
                {
                    num--;
                }
                // Only tables whose names start with the prefix are read as parameters. This pass
                // runs only when the data set has a PlantillasImpresionesDocs table.
                IEnumerator<DataTable> enumerator = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<DataTable>(ds.Tables), (DataTable x) => x.TableName.StartsWith(ZGenericosBLL.sPrefijo))).GetEnumerator();

                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataTable current = enumerator.Current;
                        DataRow[] rows = current.Rows.Cast<DataRow>().ToArray();
                        string[] strActualCols = System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DataColumn>(current.Columns), (DataColumn x) => x.ColumnName).ToArray();
                        DataRow[] array2 = rows;

                        for (int i = 0; i < array2.Length; i++)
                        {
                            DataRow drRow = array2[i];
                            Parametros_Recursos parametros_Recursos = this.MapRowToEntity<Parametros_Recursos>(drRow, strActualCols);
                            // The dictionary maps each imported IdParametro to its new id, so rows
                            // repeating an id share one new value instead of consuming another
                            // number.
                            if (dictionary.TryGetValue(parametros_Recursos.IdParametro, out idParametro))
                            {
                                parametros_Recursos.IdParametro = idParametro;
                            }
                            else
                            {
                                num += 1;
                                dictionary.Add(parametros_Recursos.IdParametro, num);
                                parametros_Recursos.IdParametro = num;
                            }
                            parametros_Recursos.EmpresaId = ZHelper.GetIdEmpresa();
                            if (parametros_Recursos.Parametro == null)
                            {
                                parametros_Recursos.Parametro = string.Empty;
                            }
                            list.Add(parametros_Recursos);
                        }
                    }
                }
                finally
                {
                    ((IDisposable)enumerator)?.Dispose();
                }
            }

            // Tables are processed in data set order. Detail rows take IdPlantillaDoc from the
            // last template saved before them, so PlantillasImpresionesDocs must come before
            // PlantillasImpresionesDocDetalles, or details get IdPlantilla 0.
            IEnumerator enumerator2 = ds.Tables.GetEnumerator();

            try
            {
                while (enumerator2.MoveNext())
                {
                    DataTable dataTable = (DataTable)enumerator2.Current;
                    DataRow[] rows2 = dataTable.Rows.Cast<DataRow>().ToArray();
                    string[] strActualCols2 = dataTable.Columns.Cast<DataColumn>().Select((DataColumn x) => x.ColumnName)
                        .ToArray();

                    if (string.Equals(dataTable.TableName, "PlantillasImpresionesDocs"))
                    {
                        array = rows2;

                        for (int j = 0; j < array.Length; j++)
                        {
                            DataRow dataRow = array[j];
                            PlantillasImpresionesDocs plantillasImpresionesDocs =
                                this.MapRowToEntity<PlantillasImpresionesDocs>(dataRow, strActualCols2);

                            using (var mainEntities = new MainEntities())
                            {
                                mainEntities.ApplyChanges(plantillasImpresionesDocs);
                                // IdPlantillaDoc is updated only when a row was saved. A failed
                                // save after a successful one leaves the earlier template's id in
                                // place.
                                if (mainEntities.SaveChanges() > 0)
                                {
                                    IdPlantillaDoc = plantillasImpresionesDocs.IdPlantilla;
                                }
                            }

                            // If no template has been saved yet, the import stops with false. Rows
                            // saved before that point stay in the database, since each save uses
                            // its own context.
                            if (IdPlantillaDoc == 0)
                            {
                                return false;
                            }
                        }

                        continue;
                    }

                    if (string.Equals(dataTable.TableName, "PlantillasImpresionesDocDetalles"))
                    {
                        array = rows2;

                        for (int k = 0; k < array.Length; k++)
                        {
                            PlantillasImpresionesDocs_Det bparam = this.MapRowToEntity<PlantillasImpresionesDocs_Det>(array[k], strActualCols2);
                            bparam.IdPlantilla = IdPlantillaDoc;
                            int? num3 = bparam.Registro_Id;
                            if (num3.HasValue)
                            {
                                int valID;
                                // A Registro_Id found among the renumbered parameters is switched
                                // to its new id. Otherwise the imported value is kept.
                                if (dictionary.TryGetValue(num3.GetValueOrDefault(), out valID))
                                {
                                    bparam.Registro_Id = valID;
                                }
                                List<int> lstIdRes2 = list2;
                                num3 = bparam.Registro_Id;
                                // list2 records ids already accepted, so each parameter is checked
                                // by EsParametroPlantilla once. Rejected ids are cleared to null
                                // on the detail and are checked again the next time they appear.
                                if (!lstIdRes2.Contains(num3.GetValueOrDefault()))
                                {
                                    // pamRes is null when no imported parameter has this id.
                                    Parametros_Recursos pamRes = list.FirstOrDefault((Parametros_Recursos x) => x.IdParametro == bparam.Registro_Id.Value);
                                    if (!this.EsParametroPlantilla(pamRes))
                                    {
                                        bparam.Registro_Id = new int?();
                                    }
                                    else
                                    {
                                        List<int> lstIdRes3 = list2;
                                        num3 = bparam.Registro_Id;
                                        lstIdRes3.Add(num3.GetValueOrDefault());
                                    }
                                }
                            }
                            using (MainEntities mainEntities2 = new MainEntities())
                            {
                                mainEntities2.ApplyChanges(bparam);
                                // Each detail row is saved in its own context. The first row that
                                // saves nothing ends the import with false, and earlier rows
                                // remain saved.
                                if (mainEntities2.SaveChanges() <= 0)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable = (enumerator2 as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// This builds an entity from a row by matching column names to public properties, ignoring
        /// case. Columns without a matching property are skipped.
        /// </summary>
        private T0 MapRowToEntity<T0>(DataRow row, string[] strActualCols) where T0 : new()
        {
            PropertyInfo[] properties = typeof(T0).GetProperties();
            CultureInfo cultureInfo = new CultureInfo("es-DO");
            T0 val = Activator.CreateInstance<T0>();
            string[] columns = strActualCols;
            for (int num = 0; num < columns.Length; num++)
            {
                string colName = columns[num];
                PropertyInfo prop = properties.FirstOrDefault((PropertyInfo x) => x.Name.Equals(colName, StringComparison.OrdinalIgnoreCase));
                if (prop == null)
                {
                    continue;
                }
                // Nullable properties are converted to their underlying type, so an int? column
                // receives an int.
                Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                // Null, DBNull and empty values are skipped, leaving the property at its default.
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
                    // byte[] properties are expected as Base64 text, which is how DataSet.WriteXml
                    // writes binary columns.
                    prop.SetValue(val, Convert.FromBase64String(Convert.ToString(row[colName])), null);
                    continue;
                }
                string s = Convert.ToString(row[colName]);
                if (s.EndsWith("E-28"))
                {
                    s = Convert.ToString(row[colName]).Replace("E-28", "0");
                }
                // Decimals are parsed with es-DO culture to match the locale used when exporting.
                prop.SetValue(val, Convert.ChangeType(decimal.Parse(s, cultureInfo), type), null);
            }
            return val;
        }

        public PlantillasImpresionesDocs PlantillasNombreGet(int idPlantilla)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                // First throws InvalidOperationException when no template has this id.
                // AsNoTracking returns an entity not attached to the disposed context.
                return mainEntities.PlantillasImpresionesDocs.AsNoTracking().Where((PlantillasImpresionesDocs x) => x.IdPlantilla == idPlantilla).First();
            }
        }
    }
}
