/*
 * Each operation here is forwarded to ReparacionesAutoDataAccess or to a newly created Common
 * object, and that result is returned unchanged. Every method except ReceiveTempsBackup and
 * GetLastBKFileVersion wraps the call in try/catch. The catch writes the exception detail through
 * Logs.Save and returns a fallback value (0, false, null, an empty string or a default pair)
 * instead of rethrowing. A failure therefore reaches the client as that value. This code keeps no
 * state between calls, because each call builds its own Common, so nothing on this side requires
 * calls in any particular order.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest :
        ILansazoServiceRest,
        IZSR_Bodegas,
        IZSR_Unidades,
        IZSR_Empresas,
        IZSR_UnidadesTipos,
        IZSR_Lotes,
        IZSR_Clientes,
        IZSR_Productos,
        IZSR_ClientesZona1,
        IZSR_ClientsZona2,
        IZSR_ClientsZona3,
        IZSR_InventariosListas,
        IZSR_ClientesAgrup1,
        IZSR_ClientesAgrup2,
        IZSR_ClientesAgrup3,
        IZSR_Servicios,
        IZSR_InventariosAgrup1,
        IZSR_InventariosAgrup2,
        IZSR_EmpresasActividades,
        IZSR_Sucursales,
        IZSR_CentrosDeCostos,
        IZSR_Ciudades,
        IZSR_Cuentas,
        IZSR_ClientesTiposDirecciones,
        IZSR_Usuarios,
        IZSR_PermisosInterfacesUsuarios,
        IZSR_Parametros,
        IZSR_Prefijos,
        IZSR_Monedas,
        IZSR_FormasDePago,
        IZSR_Encabezados,
        IZSR_Documentos,
        IZSR_ListasDePrecio,
        IZSR_EncabezadosMov,
        IZSR_EncabezadosCont,
        IZSR_InventariosExistencias,
        IZSR_Inventarios,
        IZSR_Generales,
        IZSR_MediosMagneticos,
        IZSR_Paises,
        IZSR_VCrucesTodosDocs,
        IZSR_PlantillasDocumentos,
        IZSR_Automotores,
        IZSR_GestionBaseDeDatos,
        IZSR_Utilidades,
        IZSR_Prospectos,
        IZSR_ParametrosRecursos,
        IZSR_Menu,
        IZSR_Nomina,
        IZSR_Auditorias,
        IZSR_ImportarDatos,
        IZSR_Chat,
        IZSR_Email,
        IZSR_RIPS,
        IZSR_Contabilizaciones,
        IZSR_Correos,
        IZSR_Financiar,
        IZSR_ClasifImpto,
        IZSR_Balanzas,
        IZSR_Inventarios_Balanzas,
        IZSR_PropiedadHorizonta,
        IZSR_EncabezadosMesas,
        IZSR_Impuestos,
        IZSR_ConciliacionBancaria,
        IZSR_Tareas,
        IZSR_Treeview,
        IZSR_InterfacesLlaves,
        IZSR_AlertasPermisosUsuarios,
        IZSR_CalendariosImpuestos,
        IZSR_CalendariosFestivos,
        IZSR_Departamentos,
        IZSR_EmpresasResolucionFacturacion,
        IZSR_HistoriaClinica,
        IZSR_CostoPromedio,
        IZSR_CodigosImpresora,
        IZSR_Tickets,
        IZSR_IFRS,
        IZSR_ActivosFijos,
        IZSR_Produccion,
        IZSR_ProduccionAgrup1,
        IZSR_ProduccionAgrup2,
        IZSR_CierreYAperturaArqueoCaja,
        IZSR_InventarioColoresYTallas,
        IZSR_Synchronization,
        IZSR_InterfazPOS,
        IZSR_FacturacionElectronica,
        IZSR_CodigoDeBarras,
        IZSR_MaximosYMinimos,
        IZSR_ClientesPuntos,
        IZSR_PreciosPersonalizados,
        IZSR_Web,
        IZSR_InteligenciaArtificial,
        IZSR_DocElectronicos
    {
        #region Mantenimientos


        // The three arguments go straight to ReparacionesAutoDataAccess, and its int is returned.
        // If the call throws, 0 comes back, so a caller cannot tell a failure from a genuine zero
        // result.
        public int GenerarAlertaMantenimientos(int ValorMant, int usuario, string IdAutomotor)
        {
            try
            {
                return ReparacionesAutoDataAccess.GenerarAlertaMantenimientos(ValorMant, usuario, IdAutomotor);
            }
            catch (Exception ex)
            {
                // The detail is logged before the fallback is returned, so the cause of a 0 result
                // is still recorded even though the exception itself never reaches the service
                // caller.
                Logs.Save(ex.GetDetail());
                return 0;
            }
        }

        // The decimal result is returned as given. A failure also yields 0, which looks the same
        // as a real zero amount.
        public decimal EncabezadosMov_CantidadFinMaxima(string IdAuto)
        {
            try
            {
                return ReparacionesAutoDataAccess.EncabezadosMov_CantidadFinMaxima(IdAuto);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return 0;
            }
        }

        // IdEncab is forwarded unchanged. Any exception becomes 0.
        public int ValidateLastRegMaquinaria(int IdEncab)
        {
            try
            {
                return ReparacionesAutoDataAccess.ValidateLastRegMaquinaria(IdEncab);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return 0;
            }
        }

        // Any exception yields false, the same value a failed validation gives, so callers that
        // treat false as invalid will also reject when the data access throws.
        public bool ValidateLastRegMantenimiento(string IdAuto, int TipoMant, DateTime fecha, int Idreg)
        {
            try
            {
                return ReparacionesAutoDataAccess.ValidateLastRegMantenimiento(IdAuto, TipoMant, fecha, Idreg);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }
        #endregion
        #region Actualizaciones       

        // The key is forwarded as is. Null is returned when the call throws.
        public string GetInfoServerOnCloud(string key)
        {
            try
            {
                return new Common().GetInfoServerOnCloud(key);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public KeyValuePair<int, int> GetVersionBD2()
        {
            try
            {
                return new Common().GetVersionBD2();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
            }
            // This return is reached only when the call throws, because the try block returns on
            // success. default(KeyValuePair<int,int>) has Key 0 and Value 0.
            return default(KeyValuePair<int, int>);
        }

        // The Obsolete attribute makes the compiler warn at each call site. The method still works
        // and returns 0 on failure.
        [Obsolete]
        public int GetVersionBD()
        {
            try
            {
                return new Common().GetVersionBD();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return 0;
            }
        }

        // This is also marked Obsolete, so call sites get a compiler warning. Failures map to 0.
        [Obsolete]
        public int GetVersionBDTemp()
        {
            try
            {
                return new Common().GetVersionBDTemp();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return 0;
            }
        }

        public IEnumerable<LansazoVersiones_NoRef> VersionesDBGet()
        {
            try
            {
                // Select is deferred, so GetNoRef runs only when the caller enumerates the
                // sequence, which happens after this method has returned. An exception thrown
                // while converting a row therefore escapes this try/catch and is not logged here.
                // VersionBDValidateError avoids this by calling ToList inside its try.
                return new Common().VersionesDBGet()
                    .Select(rowVersion => rowVersion.GetNoRef());
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public int VersionesMinima()
        {
            try
            {
                // Returns 0 when the call throws.
                return new Common().VersionesMinima();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return 0;
            }
        }

        public List<LansazoVersiones_NoRef> VersionBDValidateError(string[] files, bool EsError, string descripcion, List<LansazoVersiones> tempList)
        {
            try
            {
                // EsError and tempList are passed on as out arguments, so Common must assign them
                // and the values the caller supplied are never read. Because they are plain
                // parameters of this method, the assigned values stay local and only the projected
                // list is returned. ToList forces every GetNoRef conversion inside the try, so an
                // error there is logged and the method returns null.
                return new Common().VersionBDValidateError(files, out EsError, descripcion, out tempList)
                    .Select(rowVersion => rowVersion.GetNoRef())
                    .ToList();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public bool EsLoadScriptBD(bool esDelete)
        {
            try
            {
                // esDelete is forwarded unchanged. Any exception gives false.
                return new Common().EsLoadScriptBD(esDelete);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }

        public bool CanRunScriptBD(string mensaje, int accion = 0)
        {
            try
            {
                // accion defaults to 0 when omitted and is passed on as is. Any exception yields
                // false, which reads the same as a refusal to run the script.
                return new Common().CanRunScriptBD(mensaje, accion);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }

        public string EjecutarScriptBD(string sqlquery)
        {
            try
            {
                // The SQL text reaches Common untouched. On failure this returns an empty string
                // rather than null, unlike most string methods here, so a caller that checks only
                // for null will not see the failure.
                return new Common().EjecutarScriptBD(sqlquery);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return "";
            }
        }

        public string GetVersionWCF()
        {
            try
            {
                return new Common().GetVersionWCF();
            }
            catch (Exception ex)
            {
                // Only this method passes printMethod, and it is set to Debugger.IsAttached, so
                // the flag is true only while a debugger is attached to the service process.
                Logs.Save(ex.GetDetail(printMethod: System.Diagnostics.Debugger.IsAttached));
                return null;
            }
        }

        public bool ValidateDBName(string DBName)
        {
            try
            {
                // The name is forwarded as given. False comes back both for a rejected name and
                // for an exception.
                return new Common().ValidateDBName(DBName);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }

        public void ReceiveTempsBackup(string TempName, byte[] dataFile)
        {
            // This has no try/catch, so an exception from Common leaves the service method instead
            // of being logged here. A caller gets no return value either way.
            new Common().ReceiveTempsBackup(TempName, dataFile);
        }

        public string CreateNewDB(string DBName, string TxtFile, int NumFiles, byte[] dataFile = null, bool EsParticionado = false)
        {
            try
            {
                // The optional arguments default to no file data and a non-partitioned database,
                // and they are forwarded unchanged. The method returns null when creation throws.
                return new Common().CreateNewDB(DBName, TxtFile, NumFiles, dataFile, EsParticionado);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar)
        {
            try
            {
                // Both strings go to Common as received. The method returns null instead of an
                // EntidadBaseUI when the call throws.
                return new Common().DeleteTablesDB(idDocumentos, gruposEliminar);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public string BkFileExists()
        {
            try
            {
                // Returns null on failure, which may read the same as a missing file if Common
                // also answers null in that case.
                return new Common().BkFileExists();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public string GetSqlVersion()
        {
            try
            {
                // Returns null when reading the version throws.
                return new Common().GetSqlVersion();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public void GetLastBKFileVersion(string ftpSites, string ftpUsers, string ftpPasswords)
        {
            // This is void and has no try/catch, so errors propagate to the caller.
            // GetLastBKFileVersion_V2 takes the same three strings but logs the error and returns
            // null.
            new Common().GetLastBKFileVersion(ftpSites, ftpUsers, ftpPasswords);
        }

        public ErrorMessage GetLastBKFileVersion_V2(string ftpSites, string ftpUsers, string ftpPasswords)
        {
            try
            {
                // The three FTP strings are forwarded as given. When the call throws, the caller
                // receives null rather than an ErrorMessage describing the problem.
                return new Common().GetLastBKFileVersion_V2(ftpSites, ftpUsers, ftpPasswords);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public List<BDInfo> GetBdApps()
        {
            try
            {
                // Returns null rather than an empty list when the call throws, so callers that
                // iterate must check for null.
                return new Common().GetBdApps();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public string GetCurrentBDName()
        {
            try
            {
                // Returns null when the call throws.
                return new Common().GetCurrentBDName();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public string GetLog(int signal)
        {
            // Metodo lee la bitacoras de la actualización
            try
            {
                // signal is passed through without checks here. Failures return null.
                return new Common().GetLog(signal);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }
        #endregion

        #region Licencias

        public string LicenceSelectLastUpdate()
        {
            try
            {
                // Returns null when the call throws.
                return new Common().LicenceSelectLastUpdate();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public string LicenceInsertLastUpdate(string dateTime)
        {
            try
            {
                // dateTime arrives as a string and is forwarded without parsing here, so any
                // format check is left to Common. Failures return null.
                return new Common().LicenceInsertLastUpdate(dateTime);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public LicenceInfoUI LicenceInfoGetActivation(string licence, string PcName, string VersionAPP)
        {
            try
            {
                // All three strings are forwarded unchanged. If activation throws, null is
                // returned in place of a LicenceInfoUI.
                return new Common().LicenceInfoGetActivation(licence, PcName, VersionAPP); ;
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public LicenceInfoUI LicenceInfoGet()
        {
            try
            {
                // This delegates to Common.GetLicenceInfo, whose name differs from this method's.
                // Returns null on failure.
                return new Common().GetLicenceInfo();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public List<LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo)
        {
            try
            {
                // This delegates to Common.getLicenciasDisponibles with both flags unchanged.
                // Failures give null rather than an empty list.
                return new Common().getLicenciasDisponibles(todos, esActivo);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public bool? LicenceConnectionUserCheckIfIsAlive(string idConexion)
        {
            try
            {
                // The nullable result gives a third state: null also comes back when the call
                // throws, separate from true or false.
                return new Common().LicenceConnectionUserCheckIfIsAlive(idConexion);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public bool LicenceInfoInsert(string data)
        {
            try
            {
                // data is forwarded as a raw string. Any exception yields false, the same value a
                // rejected insert would give.
                return new Common().LicenceInfoInsert(data);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }

        public bool LicenceVerifyLock(Version appVersion)
        {
            try
            {
                // The Version object is passed through as received. An exception becomes false.
                return new Common().LicenceVerifyLock(appVersion);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }

        public string GetCurrentApp()
        {
            try
            {
                return new Common().GetCurrentApp();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public bool HistoricoConexionesInsert()
        {
            try
            {
                // Returns false when the insert throws.
                return new Common().HistoricoConexionesInsert();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }

        public bool HistoricoConexionesGet()
        {
            try
            {
                // Returns false both when Common reports false and when the call throws.
                return new Common().HistoricoConexionesGet();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }
        #endregion

        #region Particionado
        // PARTICIONADO
        public string[] ParticionDownloadBackupL(string fileName)
        {
            try
            {
                // The file name goes to Common unchanged. The method returns null rather than a
                // partial array when the call throws.
                return new Common().ParticionDownloadBackupL(fileName);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        #endregion
    }
}
