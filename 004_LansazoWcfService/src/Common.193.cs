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

                if (DatosServidorRemoto.Exitoso == false)
                {
                    ParamControlSync(Constantes.PROCESSING, Constantes.FALSO);
                    return DatosServidorRemoto;
                }

                List<SyncServidor> servidoresEntidad = localServers.Where(c => c.TipoSync == (byte)EnumTipoSync.Entidad).OrderBy(a => a.Orden).ToList();
                List<SyncServidor> servidoresArchivo = localServers.Where(c => c.TipoSync == (byte)EnumTipoSync.Archivo).OrderBy(a => a.Orden).ToList();

                progressBarWork = 80.0 / ((servidoresEntidad.Count + servidoresArchivo.Count) * tablasSync.Count);

                string observationLogPath = AppDomain.CurrentDomain.BaseDirectory + Constantes.LOG_SINCRONIZACION_FILE;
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
                        ++cc;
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
                    if (writerLogError != null)
                    {
                        writerLogError.Dispose();
                    }
                }

                paramSync.NewObservation(Recursos.Sincronizacion.Finalizado);
                MarkObjectTracker.MarkAsModified(paramSync);

                List<SyncParametros> @as = new List<SyncParametros>();
                @as.Add(paramSync);
                SaveControlSync(@as);

            }
            catch (Exception ex)
            {

                Log.WriteErrorLog(Log.CreateMessage(Recursos.Sincronizacion.FaultException, Util.GetMethod(ex.StackTrace), Recursos.Sincronizacion.ServidorRemoto, Util.GetExceptionMessage(ex)));

                rt.Exitoso = false;
                rt.Observaciones = Util.GetExceptionMessage(ex);

            }

            ParamControlSync(Constantes.PROCESSING, Constantes.FALSO);

            return rt;
        }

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
            context.Reader = new SyncConexion(context.PrimaryCode, context.SecondaryCode);
            context.Reader.TipoSync = tipoSync;
            context.PrimaryValue = string.Empty;
            context.SecondaryValue = string.Empty;
            context.PrimaryNumber = 0;
            context.SecondaryNumber = 0;
            context.SequenceIndex = 0;
            context.Fingerprint = string.Empty;
            context.BaseCount = 0;
            context.Status = string.Empty;
            context.HasChanges = false;

            context.Tables.ForEach(context.SyncTable);
        }

        public int SyncEstadosMaximo()
        {
            using (MainEntities context = new MainEntities())
            {
                return (context.SyncEstado.Select(r => (Int32?)r.IdSyncEnc).DefaultIfEmpty().Max() ?? 0) + 1;
            }

        }

        public bool ParamControlSync(string id, string value)
        {
            List<SyncParametros> lstParams = ListaGlobal.GetLista(typeof(SyncParametros), true, id, true);

            if (lstParams == null)
                return false;
            if (!lstParams.Any())
                return false;

            switch (id)
            {
                case Constantes.TABLE_CURRENT:
                    SyncParametros paramTabla = lstParams[0];
                    paramTabla.TableCurrent = int.Parse(value);
                    MarkObjectTracker.MarkAsModified(paramTabla);
                    break;

                case Constantes.OBSERVACION:
                    ControlSyncObservacion(value, ref lstParams);
                    break;
                case Constantes.PROCESSING:
                case Constantes.LASTDATETIME:
                    return SaveControlSync(lstParams);
            }

            return true;

        }

        public byte[] OpenFileSyncLog()
        {
            var shlByteArray = new MemoryStream();
            string observationLogPath = AppDomain.CurrentDomain.BaseDirectory + Constantes.LOG_SINCRONIZACION_FILE;

            try
            {
                if (File.Exists(observationLogPath))
                {
                    using (var fileStream = File.OpenRead(observationLogPath))
                    {
                        fileStream.CopyTo(shlByteArray);
                        shlByteArray.Flush();
                    }
                }

                return shlByteArray.ToArray();
            }
            catch (Exception)
            {

            }

            return null;
        }
        private string ReadSoapHeaderValue()
        {
            try
            {
                var current = System.ServiceModel.OperationContext.Current;

                System.ServiceModel.Channels.MessageHeaders headers = null;
                if (current != null)
                {
                    headers = current.IncomingMessageHeaders;
                }

                int index;

                if (headers == null)
                    index = -1;
                else
                    index = headers.FindHeader(nameof(Usuario), "");

                if (index < 0)
                {
                    string remoteAddress = ReadWebRequestToken();

                    if (remoteAddress == null) remoteAddress = "(Usuario Desconocido)";

                    return remoteAddress;
                }

                string header = headers.GetHeader<string>(index);

                return string.IsNullOrWhiteSpace(header) ? "(Usuario Desconocido)" : header;
            }
            catch
            {
                return "(Usuario Desconocido)";
            }
        }

        private string ReadWebRequestToken()
        {
            string rta = null;
            try
            {
                string headerValue = null;

                System.ServiceModel.Web.WebOperationContext webOperationContext;
                webOperationContext = System.ServiceModel.Web.WebOperationContext.Current;

                if (webOperationContext != null)
                {
                    System.ServiceModel.Web.IncomingWebRequestContext incomingWebRequestContext;
                    incomingWebRequestContext = webOperationContext.IncomingRequest;

                    if (incomingWebRequestContext != null)
                    {
                        System.Net.WebHeaderCollection rh;
                        rh = incomingWebRequestContext.Headers;

                        if (rh != null)
                        {
                            headerValue = rh.Get("X-Forwarded-For");
                        }
                    }
                }

                if (string.IsNullOrEmpty(headerValue)) return null;

                int endIndex = headerValue.IndexOf(':');
                int idUsuario;
                if (!int.TryParse((endIndex < 0 ? headerValue : headerValue.Substring(0, endIndex)).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out idUsuario))
                    return null;

                if (idUsuario <= 0) return null;

                string nombre = endIndex >= 0
                    ? Uri.UnescapeDataString(headerValue.Substring(endIndex + 1)).Replace(":", Constantes.SEPARADOR_REEMPLAZO).Trim()
                    : string.Empty;

                if (nombre.Length > Constantes.LONGITUD_MAXIMA_USUARIO)
                    nombre = nombre.Substring(0, Constantes.LONGITUD_MAXIMA_USUARIO);

                rta = string.Concat(idUsuario.ToString(CultureInfo.InvariantCulture), ":", nombre.Length == 0 ? Constantes.USUARIO_SIN_NOMBRE : nombre);
            }
            catch
            {
                rta = null;
            }

            return rta;
        }
    }

}
