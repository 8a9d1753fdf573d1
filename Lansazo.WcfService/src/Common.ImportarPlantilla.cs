/*
 * Imports a print template from a DataSet into the database. If a PlantillasImpresionesDocs table
 * is present, rows of tables named with ZGenericosBLL.sPrefijo are first mapped to
 * Parametros_Recursos, with IdParametro renumbered from a base given by ObtenerNoCoincidencias. A
 * dictionary records the old and new ids. Each template header is then saved, and every detail row
 * is saved under the latest header id. Detail Registro_Id values are remapped through the
 * dictionary and cleared when EsParametroPlantilla rejects them. The parameter list serves only as
 * a lookup for those checks.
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
        public bool ImportarPlantilla(DataSet ds)
        {
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            List<Parametros_Recursos> list = new List<Parametros_Recursos>();
            List<int> acceptedIds = new List<int>();
            DataRow[] array = default(DataRow[]);
            int IdPlantillaDoc = default(int);
            int idParametro = default(int);
            int num = 0;
            // Renumbering runs only when the header table exists. Otherwise the dictionary and
            // list stay empty, and detail ids are checked without remapping.
            if (ds.Tables.Contains("PlantillasImpresionesDocs"))
            {
                num = this.ObtenerNoCoincidencias();
                // num is the base for new ids, and a count above 1 is lowered by one. With 5 it
                // drops to 4, so the first new id is 5; with 0 the first new id is 1.
                if (num > 1)
                {
                    num--;
                }
                IEnumerator<DataTable> enumerator = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<DataTable>(ds.Tables), (DataTable x) => x.TableName.StartsWith(ZGenericosBLL.sPrefijo))).GetEnumerator();

                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataTable current = enumerator.Current;
                        DataRow[] rows = current.Rows.Cast<DataRow>().ToArray();
                        string[] strActualCols = System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DataColumn>(current.Columns), (DataColumn x) => x.ColumnName).ToArray();

                        for (int i = 0; i < rows.Length; i++)
                        {
                            DataRow drRow = rows[i];
                            Parametros_Recursos parametros_Recursos = this.MapRowToEntity<Parametros_Recursos>(drRow, strActualCols);
                            // A repeated old IdParametro reuses the id it got first. For example,
                            // old ids 10, 12, 10 with base 4 become 5, 6, 5.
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
                            // Every parameter is stamped with the current company, and a null
                            // Parametro becomes an empty string.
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

            // Tables are walked in DataSet order, so the header table must come before the detail
            // table. Details take whatever IdPlantillaDoc holds when they are reached, which is 0
            // if no header has been saved yet.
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

                            // Each header is saved in its own context. IdPlantilla is read after
                            // SaveChanges, so any id set by the save is picked up.
                            using (var mainEntities = new MainEntities())
                            {
                                mainEntities.ApplyChanges(plantillasImpresionesDocs);
                                if (mainEntities.SaveChanges() > 0)
                                {
                                    IdPlantillaDoc = plantillasImpresionesDocs.IdPlantilla;
                                }
                            }

                            // The import fails only while IdPlantillaDoc is still 0. A later
                            // header whose save changes nothing keeps the previous header's id.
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
                            // All details in the set are attached to the most recently saved
                            // header.
                            bparam.IdPlantilla = IdPlantillaDoc;
                            int? registroId = bparam.Registro_Id;
                            if (registroId.HasValue)
                            {
                                int valID;
                                // Ids missing from the dictionary are kept unchanged but are still
                                // checked below.
                                if (dictionary.TryGetValue(registroId.GetValueOrDefault(), out valID))
                                {
                                    bparam.Registro_Id = valID;
                                }
                                // acceptedIds records ids already accepted, so each parameter is checked
                                // by EsParametroPlantilla once. Rejected ids are cleared to null
                                // on the detail and are checked again the next time they appear.
                                if (!acceptedIds.Contains(bparam.Registro_Id.GetValueOrDefault()))
                                {
                                    // pamRes is null when no imported parameter carries this id,
                                    // and it is passed on unchanged.
                                    Parametros_Recursos pamRes = list.FirstOrDefault((Parametros_Recursos x) => x.IdParametro == bparam.Registro_Id.Value);
                                    if (!this.EsParametroPlantilla(pamRes))
                                    {
                                        bparam.Registro_Id = new int?();
                                    }
                                    else
                                    {
                                        acceptedIds.Add(bparam.Registro_Id.GetValueOrDefault());
                                    }
                                }
                            }
                            // Each detail is saved in a fresh context. A save that affects no rows
                            // ends the import with false, and rows saved earlier stay in place.
                            using (MainEntities mainEntities2 = new MainEntities())
                            {
                                mainEntities2.ApplyChanges(bparam);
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
            // The result is also true when the DataSet held neither template table.
            return true;
        }
    }
}
