/*
 * Re-enables the constraints of the synchronised tables and marks them initialised by running one
 * SQL script for each chosen SyncTablas entry. When esCheck is false it also saves the current
 * server's ranges through SaveRanges. A blank NomTabla picks every table that IsSyncTableReady
 * accepts, while a name picks the matching ones. Success and errors come back in one
 * EntidadBaseUI.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public EntidadBaseUI LoadConstraintsEsRangos(bool esCheck, string NomTabla)
        {
            List<SyncTablas> ColTablasAfecFK = new List<SyncTablas>();
            List<EntidadBaseUI> ColTablasFiltradas;
            ColTablasAfecFK = Operaciones.SyncTablasGet(this).ToList();
            if (string.IsNullOrEmpty(NomTabla))
                ColTablasFiltradas = ColTablasAfecFK.Where(IsSyncTableReady).Select(BuildSyncEntity).ToList();
            else
                ColTablasFiltradas = ColTablasAfecFK.Where(t => MatchesTable(t, NomTabla)).Select(BuildSyncEntityCopy).ToList();
            //Si FK veficia en la tabla padre, si check en la tabla objetivo
            var entCommand = new EntidadBaseUI();
            entCommand.IsSuccessfull = false;
            entCommand.IsException = false;
            string script = string.Empty;
            string setRangos = esCheck ? "inicializado" : "inicializado";
            try
            {
                using (var context = new MainEntities())
                {
                    foreach (var tabla in ColTablasFiltradas)
                    {
                        // The entry's Message carries the table name; it is delimited for the
                        // ALTER and UPDATE statements and repeated in a line comment with CR and
                        // LF turned into spaces, so it cannot end that comment.
                        string nombreTabla = NombreTablaDelimitado(tabla.Message);
                        script = "ALTER TABLE " + nombreTabla + " NOCHECK CONSTRAINT ALL" + Environment.NewLine
                            + " UPDATE " + nombreTabla + " SET rango = rango -- " + (tabla.Message ?? string.Empty).Replace("\r", " ").Replace("\n", " ") + Environment.NewLine
                            + " ALTER TABLE " + nombreTabla + " CHECK CONSTRAINT ALL" + Environment.NewLine
                            + " UPDATE " + nombreTabla
                            + " set inicializado = '" + setRangos + "'"
                            + " where Nombre = @Nombre";
                        // Each table's script runs as its own command, so tables finished before
                        // an exception keep their changes.
                        context.Database.ExecuteSqlCommand(script, new SqlParameter("@Nombre", tabla.Message ?? string.Empty));
                    }

                    if (!esCheck)
                    {
                        string servidor = Operaciones.ServidorActual(this);
                        string idTabla = "";
                        // idTabla is the first matched entry's Id only when a table was named;
                        // otherwise it stays empty for the ranges query.
                        if (!string.IsNullOrEmpty(NomTabla) && ColTablasFiltradas.Any())
                            idTabla = Convert.ToString(ColTablasFiltradas.First().Id);
                        Operaciones.SyncServidoresRangosGet(this, false, servidor, idTabla).ToList().ForEach(rango => SaveRanges(rango, NomTabla));
                    }

                    // Message is appended to, starting from whatever the new EntidadBaseUI held.
                    entCommand.Message = entCommand.Message + " Constraints aplicados.";
                    entCommand.IsSuccessfull = true;
                }
            }
            catch (Exception ex)
            {
                ZLogger.LogError(NombreClase + ".LoadConstraintsEsRangos (Excepcion): " + ex.Message, NombreApp);
                entCommand.IsSuccessfull = false;
                entCommand.Message = ex.Message ?? Recursos.RecMsgException;
            }
            return entCommand;
        }
    }
}
