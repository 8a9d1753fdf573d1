/*
 * Runs a synchronization from one remote server to a list of local servers, entity servers first
 * and then file servers, each group in its configured order. It first flags the sync as processing
 * and saves a control record whose observations track progress. It then looks up the remote server
 * and stops if that fails. For each local server whose data is found, it builds a SyncEstado and
 * hands the table list, a shared log writer and the progress step to PopulateSyncRecord. Any
 * exception is logged and returned as an unsuccessful result.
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
        public EntidadBaseUI SincronizacionLoad(int idRemoteServer, List<SyncServidor> localServers, List<SyncTablas> tablasSync, int idEncMax)
        {
            EntidadBaseUI rt = new EntidadBaseUI();
            rt.Id = 0;
            rt.Exitoso = true;

            string observacion = string.Empty;
            string observacionLocal = string.Empty;
            EntidadBaseUI DatosServidorRemoto = null;
            EntidadBaseUI DatosServidorLocal = null;
            double progressBarWork;
            int cc = 0;

            SyncParametros paramSync = new SyncParametros();

            try
            {

                observacion = string.Empty;
                observacionLocal = string.Empty;

                // Processing is set and any earlier cancel request is cleared before the control
                // record is saved. The processing flag is reset again before each return below.
                ParamControlSync(Constantes.PROCESSING, Constantes.VERDADERO);
                ParamControlSync(Constantes.CANCELAR, Constantes.FALSO);

                paramSync.TableCurrent = 0;
                paramSync.Codigo = Constantes.PARAMETRO_SYNC;
                paramSync.NewObservation(Recursos.Sincronizacion.AgregadoCola);
                paramSync.Descripcion = Constantes.PARAMETRO_SYNC;
                paramSync.Valor = Constantes.VALOR_SYNC;
                paramSync.IdEmpresa = 1;
                paramSync.Processing = true;
                paramSync.Activo = true;

                List<SyncParametros> lstParam = new List<SyncParametros>();
                lstParam.Add(paramSync);
                SaveControlSync(lstParam);

                //primero intenta hacer syncro en el servidor remoto
                DatosServidorRemoto = BuscarDatosServidorRemoto(idRemoteServer, false, ref observacion);

                // On failure the remote lookup's own result is returned as it is, so the control
                // record never gets its finished observation.
                if (DatosServidorRemoto.Exitoso == false)
                {
                    ParamControlSync(Constantes.PROCESSING, Constantes.FALSO);
                    return DatosServidorRemoto;
                }

                List<SyncServidor> servidoresEntidad = localServers.Where(c => c.TipoSync == (byte)EnumTipoSync.Entidad).OrderBy(a => a.Orden).ToList();
                List<SyncServidor> servidoresArchivo = localServers.Where(c => c.TipoSync == (byte)EnumTipoSync.Archivo).OrderBy(a => a.Orden).ToList();

                // Each table of each local server gets an equal share of 80 progress points. With
                // 2 entity servers, 1 file server and 4 tables, the step is 80 / 12 ≈ 6.67. With
                // no servers or no tables the double division gives infinity instead of throwing.
                progressBarWork = 80.0 / ((servidoresEntidad.Count + servidoresArchivo.Count) * tablasSync.Count);

                string observationLogPath = AppDomain.CurrentDomain.BaseDirectory + Constantes.LOG_SINCRONIZACION_FILE;
                // The previous log is deleted so each run starts a fresh file. A failed delete is
                // ignored, and the StreamWriter below opens the file for overwriting.
                if (File.Exists(observationLogPath))
                {
                    try
                    {
                        File.Delete(observationLogPath);
                    }
                    catch (Exception)
                    {
                    }
                }

                StreamWriter writerLogError = new StreamWriter(observationLogPath);
                try
                {
                    foreach (SyncServidor item in servidoresEntidad)
                    {
                        // cc counts every server attempted, including those skipped by a failed
                        // lookup, and is passed to PopulateSyncRecord together with the progress
                        // step.
                        ++cc;
                        // Local servers are looked up with the same routine as the remote one, and
                        // a failed lookup skips only that server. observacionLocal is shared
                        // across iterations and holds whatever the latest lookup wrote.
                        DatosServidorLocal = BuscarDatosServidorRemoto(item.Id, false, ref observacionLocal);
                        if (DatosServidorLocal.Exitoso == false)
                            continue;

                        SyncEstado estado = new SyncEstado();
                        estado.IdServidorRemoto = idRemoteServer;
                        estado.ObservacionRemoto = observacion;
                        estado.IdServidorLocal = item.Id;
                        estado.ObservacionLocal = observacionLocal;
                        estado.SincronizarArchivos = false;
                        estado.IdSyncEnc = idEncMax;

                        // The true argument and SincronizarArchivos = false mark entity sync. The
                        // file loop below passes the opposite pair.
                        PopulateSyncRecord(DatosServidorRemoto.Datos, DatosServidorLocal.Datos, EnumTipoSync.Entidad.ToDescription(), tablasSync, estado, true, paramSync, progressBarWork, cc, item.Servidor + Recursos.Sincronizacion.ServidorRemoto + item.BaseDatos, writerLogError);
                    }

                    foreach (SyncServidor item in servidoresArchivo)
                    {
                        ++cc;
                        DatosServidorLocal = BuscarDatosServidorRemoto(item.Id, false, ref observacionLocal);
                        if (DatosServidorLocal.Exitoso == false)
                            continue;

                        SyncEstado estado = new SyncEstado();
                        estado.IdServidorRemoto = idRemoteServer;
                        estado.ObservacionRemoto = observacion;
                        estado.IdServidorLocal = item.Id;
                        estado.ObservacionLocal = observacionLocal;
                        estado.SincronizarArchivos = true;
                        estado.IdSyncEnc = idEncMax;

                        PopulateSyncRecord(DatosServidorRemoto.Datos, DatosServidorLocal.Datos, EnumTipoSync.Archivo.ToDescription(), tablasSync, estado, false, paramSync, progressBarWork, cc, item.Servidor + Recursos.Sincronizacion.ServidorRemoto + item.BaseDatos, writerLogError);
                    }
                }
                finally
                {
                    // Disposing flushes and closes the log even when a PopulateSyncRecord call
                    // throws; that exception then reaches the outer catch.
                    if (writerLogError != null)
                    {
                        writerLogError.Dispose();
                    }
                }

                // The finished observation is saved only when both loops complete. After an
                // exception the control record keeps its last observation.
                paramSync.NewObservation(Recursos.Sincronizacion.Finalizado);
                MarkObjectTracker.MarkAsModified(paramSync);

                List<SyncParametros> @as = new List<SyncParametros>();
                @as.Add(paramSync);
                SaveControlSync(@as);

            }
            catch (Exception ex)
            {

                // The failure is written to the error log and its message is returned in
                // rt.Observaciones. Execution then falls through to clear the processing flag.
                Log.WriteErrorLog(Log.CreateMessage(Recursos.Sincronizacion.FaultException, Util.GetMethod(ex.StackTrace), Recursos.Sincronizacion.ServidorRemoto, Util.GetExceptionMessage(ex)));

                rt.Exitoso = false;
                rt.Observaciones = Util.GetExceptionMessage(ex);

            }

            ParamControlSync(Constantes.PROCESSING, Constantes.FALSO);

            return rt;
        }
    }
}
