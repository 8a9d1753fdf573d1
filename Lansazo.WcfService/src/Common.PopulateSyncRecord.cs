/*
 * Runs a data sync table by table. It packs the connection strings, sync type, table list,
 * progress factor, state and parameter records and the error writer into one TableSyncContext. It
 * then opens a SyncConexion between the remote and local connections and clears the context's
 * working values. Finally it calls SyncTable for each table in list order, with the same context
 * object serving every table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private void PopulateSyncRecord(string conexionRemota, string conexionLocal, String tipoSync, List<SyncTablas> tablesToSync, SyncEstado syncEstadoTmb, Boolean insertar, SyncParametros paramSync, double progressBarWork, int currentTable, String RemoteServerUser, StreamWriter logFileError)
        {
            TableSyncContext context = new TableSyncContext();
            context.Service = this;
            context.PrimaryCode = conexionRemota;
            context.SecondaryCode = conexionLocal;
            context.Writer = logFileError;
            context.StateRecord = syncEstadoTmb;
            context.IsInsert = insertar;
            context.RowIndex = currentTable;
            context.Tables = tablesToSync;
            context.Factor = progressBarWork;
            context.ParamsRecord = paramSync;
            context.ReferenceText = RemoteServerUser;
            // Built from PrimaryCode and SecondaryCode, so those two must be set before this line.
            context.Reader = new SyncConexion(context.PrimaryCode, context.SecondaryCode);
            context.Reader.TipoSync = tipoSync;
            // These working values start empty or zero once per run, not once per table. Whatever
            // one SyncTable call leaves in them is what the next table starts with, unless
            // SyncTable resets it.
            context.PrimaryValue = string.Empty;
            context.SecondaryValue = string.Empty;
            context.PrimaryNumber = 0;
            context.SecondaryNumber = 0;
            context.SequenceIndex = 0;
            context.Fingerprint = string.Empty;
            context.BaseCount = 0;
            context.Status = string.Empty;
            context.HasChanges = false;

            // An empty table list syncs nothing; a null one throws here.
            context.Tables.ForEach(context.SyncTable);
        }
    }
}
