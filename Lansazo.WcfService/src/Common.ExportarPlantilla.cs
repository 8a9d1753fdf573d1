/*
 * Exports one document's print-template data as XML. The view that
 * ZGenericosBLL.PlantillaNombreObtener names for idPlantilla is queried in one two-statement
 * batch. The batch runs over a plain SqlConnection built from the entity context's provider
 * connection string. The filled DataSet is written as XML into a byte array, and that array backs
 * the returned stream.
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
                        // The view name passes through NombreObjetoCitado before it is spliced
                        // into the SQL text.
                        string sqlview = this.NombreObjetoCitado(SQLCnn, ZGenericosBLL.PlantillaNombreObtener(idPlantilla));
                        var strIdDoc = this.Quitar(idDoc);
                        // The first statement reads the view row whose RegistroId is idDoc and
                        // whose IdParametroDoc is 0. It adds IdDoc (the text from Quitar),
                        // IdPrint, IdParametroDoc 0 and an empty Cadena. The second statement
                        // joins the view to DocumentosVentas_Items on DetalleId, for the items
                        // whose DocumentoVentaId equals that text. Fill turns the two results into
                        // two tables.
                        using (SqlDataAdapter SQlAdapter = new SqlDataAdapter("select '" + strIdDoc + "' as IdDoc," + idDoc.ToString() + " as IdPrint" + ",0 as IdParametroDoc,'" + string.Empty +
                            "' as Cadena," + sqlview + ".* from " + sqlview + " where RegistroId=" + idDoc.ToString() + " and IdParametroDoc=0;select '" + strIdDoc + "' as IdDoc," + idDoc.ToString() +
                                                                        " as IdPrint," + sqlview + ".*,DocumentosVentas_Items.DetalleId as DetalleIdParam from DocumentosVentas_Items join " +
                                                                        sqlview + " on " + sqlview + ".RegistroId=DocumentosVentas_Items.DetalleId where DocumentosVentas_Items.DocumentoVentaId=" + strIdDoc, SQLCnn))
                        {
                            SQlAdapter.Fill(dsTemp);
                            using (MemoryStream memoryStream = new MemoryStream())
                            {
                                dsTemp.Locale = cultureInfo;
                                dsTemp.WriteXml(memoryStream);
                                buffer = memoryStream.ToArray();
                                memoryStream.Close();
                            }
                        }
                    }
                }
            }
            // The bytes are copied out so the returned read-only stream, which starts at position
            // 0, outlives the disposed stream and connection.
            MemoryStream result = new MemoryStream(buffer, false);
            return result;
        }
    }
}
