/*
 * Keeps a table's identity key inside an assigned range and records the table's progress in
 * Sync_Tab_Rangos, and also saves one SyncParametros row. SyncServidoresRangosAplicarRango drives
 * the range flow: it reads the highest key below the range's upper bound and stores it as the
 * table's current value. When that key is not below the bound, it reseeds the identity through
 * SyncServidoresRangosAplicarRangoInsert, and it then reads the stored value back to confirm it.
 * Each range method opens its own connection from the given connection string. Every method
 * reports through an EntidadBaseUI that starts as successful with status 201; exceptions are
 * caught and written onto that result instead of thrown.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using Newtonsoft.Json;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns the result of the last write it made, marked as an error unless both writes and
        /// the read-back succeeded and the value read back equals whMax. Example: with ident 1000,
        /// identSup 2000 and a highest key of 1500 below 2000, 1500 is stored, whMax becomes 1500
        /// and the read-back of 1500 matches.
        /// </summary>
        public EntidadBaseUI SyncServidoresRangosAplicarRango(string connectionString, int ident, string NomTabla, int identSup, string ColKey)
        {
            EntidadBaseUI identSupRet = new EntidadBaseUI();
            identSupRet.EstablecerHttpRequest(201);
            identSupRet.EsResultadoExitoso = true;

            // whMax is the value the stored current value must equal at the end; it starts at the
            // caller's ident.
            int Ident = 0, identSupActual = 0, whMax = ident;

            EntidadBaseUI result = SyncServidoresRangosGetIdent(connectionString, NomTabla, ColKey, true, identSup);

            if (result.EsResultadoExitoso)
            {
                if (result.ContieneInfoExitosa)
                {
                    // Ident keeps its 0 default unless a numeric value came back.
                    if (Lansazo.Utilidades.Utilidades.IsNumeric(result.DatosExtra))
                    {
                        Ident = (int)(result.ObtenerDatosExtra());
                    }
                }

                identSupRet = SyncServidoresRangosSetIdent(connectionString, Ident, NomTabla, identSup, ColKey); // Actualizo rango actual en tabla Sync_Tab_Rangos
            }

            // A highest key at or below ident leaves whMax at ident. For example, a key of 800
            // with ident 1000 compares 1000 against a stored 800, so the final check reports an
            // error.
            if (Ident > ident && Ident < identSup)
            {
                whMax = Ident;
            }

            if (Ident >= identSup) // Solo se ejecuta en caso de primera entrada o de agotamiento del rango
            {
                // The identity is reseeded to identSup and the same value is stored, so whMax and
                // the read-back agree when both writes succeed.
                whMax = identSup;
                identSupRet = SyncServidoresRangosAplicarRangoInsert(connectionString, whMax, NomTabla, identSup, ColKey); // Actualizo rango sobre tabla de cada BD Cliente
            }

            // Reads CurrentValue back from Sync_Tab_Rangos to confirm what the writes above left
            // there.
            result = SyncServidoresRangosGetIdent(connectionString, NomTabla, ColKey, false, identSup);

            if (result.ContieneInfoExitosa)
            {
                if (Lansazo.Utilidades.Utilidades.IsNumeric(result.DatosExtra))
                {
                    identSupActual = (int)(result.ObtenerDatosExtra());
                }
            }

            if (!(identSupRet.EsResultadoExitoso && result.EsResultadoExitoso && whMax == identSupActual))
            {
                identSupRet.ResultadoEsError("No se actualizó último range excepto en primera entrada o si es el caso de hacerlo.");
            }

            return identSupRet;
        }

        /// <summary>
        /// Adds the value of each returned row to DatosExtra as a string, and sets status 200 only
        /// when the query ran. With EsIdentMax true it reads the highest ColKey value below
        /// identSup from NomTabla, counting NULL keys as 0; otherwise it reads the table's
        /// CurrentValue from Sync_Tab_Rangos.
        /// </summary>
        public EntidadBaseUI SyncServidoresRangosGetIdent(string connectionString, string NomTabla, string ColKey, bool EsIdentMax, int identSup = 0)
        {
            EntidadBaseUI result = new EntidadBaseUI();
            result.EstablecerHttpRequest(201);
            result.EsResultadoExitoso = true;

            string sQuery = "";

            if (EsIdentMax)
            {
                string colName = QuoteSqlName(ColKey);
                // Names cannot be parameters, so they are bracket-quoted by QuoteSqlName; identSup
                // is an int, so its text holds only digits and an optional minus sign.
                sQuery = "SELECT MAX(ISNULL(" + colName + ", 0)) as Verificacion FROM " + QuoteSqlName(NomTabla) + " WHERE ISNULL(" + colName + ", 0) < " + identSup.ToString();
            } else
            {
                sQuery = "SELECT ISNULL(CurrentValue, 0) as Verificacion FROM Sync_Tab_Rangos WHERE TabName = @TabName";
            }

            try
            {
                using (SqlConnection srvCon = new SqlConnection(connectionString))
                {
                    srvCon.Open();

                    SqlCommand srvCmd = new SqlCommand(sQuery, srvCon);
                    // Only the Sync_Tab_Rangos query uses @TabName; the max query ignores it.
                    srvCmd.Parameters.AddWithValue("@TabName", NomTabla ?? "");

                    SqlDataReader srvReader = srvCmd.ExecuteReader();

                    while (srvReader != null && srvReader.Read())
                    {
                        result.AgregarDatosExtra(srvReader["Verificacion"].ToString()); 
                    }

                    srvReader.Close();

                    result.EstablecerHttpRequest(200);
                }
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Error: " + ex.GetType().Name + " " + ex.Message + " InnerException: " + ex.InnerException);

                result.ResultadoEsError(ex.Message ?? "Error desconocido");
            }

            return result;
        }

        /// <summary>
        /// Bracket-quotes each dot-separated part of a name. Surrounding brackets are stripped and
        /// a doubled ]] is undone, then every ] is doubled and the part is wrapped. Example:
        /// dbo.[My]]Tab] gives [dbo].[My]]Tab], Orders gives [Orders], and null or empty gives [].
        /// </summary>
        private static string QuoteSqlName(string name)
        {
            return string.Join(".", (name ?? "").Split('.').Select(p =>
            {
                string part = p.Trim();
                if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
                {
                    part = part.Substring(1, part.Length - 2).Replace("]]", "]");
                }
                return "[" + part.Replace("]", "]]") + "]";
            }));
        }

        /// <summary>
        /// Upserts the table's Sync_Tab_Rangos row with CurrentValue = ident in one batch: the
        /// UPDATE runs first, and the INSERT runs only when no row matched. When no row exists yet,
        /// AutoRange is the table's IDENT_SEED, or 1 if that is NULL; otherwise it is the stored
        /// AutoRange.
        /// </summary>
        public EntidadBaseUI SyncServidoresRangosSetIdent(string connectionString, int ident, string NomTabla, int identSup, string ColKey)
        {
            EntidadBaseUI result = new EntidadBaseUI();
            result.EstablecerHttpRequest(201);
            result.EsResultadoExitoso = true;

            string sQuery = "UPDATE Sync_Tab_Rangos SET CurrentValue = " + ident.ToString() + " WHERE TabName = @TabName " +
                            " IF @@ROWCOUNT = 0 " +
                            " INSERT INTO Sync_Tab_Rangos (TabName, CurrentValue, AutoRange) VALUES(@TabName, '" + ident.ToString() + "', ISNULL((SELECT ISNULL(IDENT_SEED(@TabName), 1) WHERE (SELECT COUNT(*) FROM Sync_Tab_Rangos WHERE TabName = @TabName) = 0), (SELECT AutoRange FROM Sync_Tab_Rangos WHERE TabName = @TabName)))";

            try
            {
                using (SqlConnection srvCon = new SqlConnection(connectionString))
                {
                    srvCon.Open();

                    SqlCommand srvCmd = new SqlCommand(sQuery, srvCon);
                    srvCmd.Parameters.AddWithValue("@TabName", NomTabla ?? "");
                    srvCmd.ExecuteReader();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Error: " + ex.GetType().Name + " " + ex.Message + " InnerException: " + ex.InnerException);

                result.AgregarResultadoError(Lansazo.Utilidades.Utilidades.SafeString(ex.Message, "Error desconocido"));
            }

            return result;
        }

        /// <summary>
        /// Applies a new range to a table of a client database: its identity goes on from ident
        /// (the next key is ident + 1) and Sync_Tab_Rangos records ident as the table's current
        /// value.
        /// </summary>
        public EntidadBaseUI SyncServidoresRangosAplicarRangoInsert(string connectionString, int ident, string NomTabla, int identSup, string ColKey)
        {
            EntidadBaseUI result = new EntidadBaseUI();
            result.EstablecerHttpRequest(201);
            result.EsResultadoExitoso = true;

            try
            {
                using (SqlConnection srvCon = new SqlConnection(connectionString))
                {
                    srvCon.Open();

                    // The table name and seed go to DBCC CHECKIDENT as parameters, so no SQL text
                    // is built from NomTabla.
                    SqlCommand srvCmd = new SqlCommand("DBCC CHECKIDENT (@TabName, RESEED, @Ident)", srvCon);
                    srvCmd.Parameters.AddWithValue("@TabName", NomTabla ?? "");
                    srvCmd.Parameters.AddWithValue("@Ident", ident);
                    srvCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Error: " + ex.GetType().Name + " " + ex.Message + " InnerException: " + ex.InnerException);

                result.AgregarResultadoError(Lansazo.Utilidades.Utilidades.SafeString(ex.Message, "Error desconocido"));
                // Returns early so Sync_Tab_Rangos is left unchanged when the reseed failed; on
                // success, the SetIdent result replaces this one.
                return result;
            }

            return SyncServidoresRangosSetIdent(connectionString, ident, NomTabla, identSup, ColKey);
        }

        /// <summary>
        /// Saves one SyncParametros. When a row with the same CodParametro exists, the incoming
        /// values are overlaid on the loaded entity and it is marked modified; otherwise par is
        /// applied as given. Success means SaveChanges wrote at least one row.
        /// </summary>
        public EntidadBaseUI SynParametrosSaveIndividualChange(SyncParametros par)
        {
            EntidadBaseUI ret = new EntidadBaseUI();
            ret.EstablecerHttpRequest(201);
            ret.EsResultadoExitoso = true;

            try
            {
                using (var dbCtx = new MainEntities())
                {
                    // Serialized before par is reassigned below, because this JSON is what carries
                    // the caller's values onto the loaded entity.
                    string parJson = Lansazo.Utilidades.Utilidades.ToJson(par);

                    SyncParametros logRegBase = dbCtx.SyncParametros.Where(x => x.CodParametro == par.CodParametro).FirstOrDefault();

                    if (logRegBase != null)
                    {
                        par = logRegBase;
                        // Only properties present in parJson are written; any others keep their
                        // loaded values.
                        JsonConvert.PopulateObject(parJson, par);

                        MarkObjectTracker.MarkAsModified(par);
                    }

                    using (var ctx = new MainEntities())
                    {
                        ctx.ApplyChanges(par);
                        // A count of 0 reports failure without an error message.
                        ret.EsResultadoExitoso = (ctx.SaveChanges() > 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ret.ResultadoEsError(ex.ObtenerExMessages(this));
            }

            return ret;
        }
    }
}
