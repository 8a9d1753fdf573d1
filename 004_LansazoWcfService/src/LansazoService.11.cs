using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Security;
using System.Collections;
using System.Net.Security;
using System.Xml.Serialization;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.Collections.Concurrent;
using Newtonsoft.Json;

using Newtonsoft.Json.Linq;



namespace Lansazo.WcfService
{
    public partial class LansazoService : ILansazoService
        , IZS_Bodegas
        , IZS_Unidades
        , IZS_Empresas

        , IZS_UnidadesTipos
        , IZS_Lotes
        , IZS_Clientes
        , IZS_Productos
        , IZS_ClientesZona1
        , IZS_ClientsZona2
        , IZS_ClientsZona3
        , IZS_InventariosListas
        , IZS_ClientesAgrup1
        , IZS_ClientesAgrup2
        , IZS_ClientesAgrup3
        , IZS_Servicios
        , IZS_InventariosAgrup1
        , IZS_InventariosAgrup2
        , IZS_EmpresasActividades
        , IZS_Sucursales
        , IZS_CentrosDeCostos
        , IZS_Ciudades
        , IZS_Cuentas
        , IZS_ClientesTiposDirecciones
        , IZS_Usuarios
        , IZS_PermisosInterfacesUsuarios
        , IZS_Parametros
        , IZS_Prefijos
        , IZS_Monedas
        , IZS_FormasDePago
        , IZS_Encabezados
        , IZS_Documentos
        , IZS_ListasDePrecio
        , IZS_EncabezadosMov
        , IZS_EncabezadosCont
        , IZS_InventariosExistencias
        , IZS_Inventarios
        , IZS_Generales
        , IZS_MediosMagneticos
        , IZS_Paises
        , IZS_VCrucesTodosDocs
        , IZS_PlantillasDocumentos
        , IZS_Automotores
        , IZS_GestionBaseDeDatos
        , IZS_Utilidades
        , IZS_Prospectos
        , IZS_ParametrosRecursos
        , IZS_Menu
        , IZS_Nomina
        , IZS_Auditorias
        , IZS_ImportarDatos
        , IZS_Chat
        , IZS_Email
        , IZS_RIPS
        , IZS_Contabilizaciones
        , IZS_Correos
        , IZS_Financiar
        , IZS_ClasifImpto
        , IZS_Balanzas
        , IZS_Inventarios_Balanzas
        , IZS_PropiedadHorizonta
        , IZS_EncabezadosMesas
        , IZS_Impuestos
        , IZS_ConciliacionBancaria
        , IZS_Tareas
        , IZS_Treeview
        , IZS_InterfacesLlaves
        , IZS_AlertasPermisosUsuarios
        , IZS_CalendariosImpuestos
        , IZS_CalendariosFestivos
        , IZS_Departamentos
        , IZS_EmpresasResolucionFacturacion
        , IZS_HistoriaClinica
        , IZS_CostoPromedio
        , IZS_CodigosImpresora
        , IZS_Tickets
        , IZS_IFRS
        , IZS_ActivosFijos
        , IZS_Produccion
        , IZS_ProduccionAgrup1
        , IZS_ProduccionAgrup2
        , IZS_CierreYAperturaArqueoCaja
        , IZS_InventarioColoresYTallas
        , IZS_Synchronization
        , IZS_InterfazPOS
        , IZS_FacturacionElectronica
        , IZS_CodigoDeBarras
        , IZS_MaximosYMinimos
        , IZS_ClientesPuntos
        , IZS_PreciosPersonalizados
        , IZS_Web
        , IZS_InteligenciaArtificial
        , IZS_DocElectronicos
    {
        public int SyncTablaMaximo()
        {
            try
            {
                return new Common().SyncTablaMaximo();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> SyncTablasFillsCombos(bool esRango)
        {
            try
            {
                return new Common().SyncTablasFillsCombos(esRango);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public bool SyncParametrosSaveChanges(List<SyncParametros> par)
        {
            try
            {
                return new Common().SyncParametrosSaveChanges(par);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }

        public List<SyncParametros> SyncParametrosFind(bool todos, string codigo, bool esActivo)
        {
            try
            {
                return new Common().SyncParametrosFind(todos, codigo, esActivo);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public string SyncParametrosFindOrDefault(int codigo, string defaultValue)
        {
            try
            {
                return new Common().SyncParametrosFindOrDefault(codigo, defaultValue);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public IEnumerable<SyncServidoresRangos> SyncServidoresRangosGet(int[] ids)
        {
            try
            {
                return new Common().SyncServidoresRangosGet(ids);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public IEnumerable<SyncServidoresRangos>  SyncServidoresRangosGetAll()
        {
            try
            {
                return new Common().SyncServidoresRangosGetAll();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public List<SyncServidoresRangos> SyncServidoresRangosFind(bool todos, string IdServidor, string IdTabla)
        {
            try
            {
                return new Common().SyncServidoresRangosFind(todos, IdServidor, IdTabla);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public EntidadBaseUI SyncServidoresRangosSaveChanges(SyncServidoresRangos ServidoresRangos)
        {
            try
            {
                return new Common().SyncServidoresRangosSaveChanges(ServidoresRangos);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public int SyncServidoresRangosMaximo()
        {
            try
            {
                return new Common().SyncServidoresRangosMaximo();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return 0;
            }
        }
        public bool SyncServidoresRangosDuplicado(int IdServRang)
        {
            try
            {
                return new Common().SyncServidoresRangosDuplicado(IdServRang);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }
        public bool SyncServidoresRangosActivo(int IdServ, int IdTabla, int idRango)
        {
            try
            {
                return new Common().SyncServidoresRangosActivo(IdServ, IdTabla, idRango);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }
        public string SyncServidoresRangosGetConnWC()
        {
            try
            {
                return new Common().SyncServidoresRangosGetConnWC();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public string SyncServidoresRangosIdServidorActual()
        {
            try
            {
                return new Common().SyncServidoresRangosIdServidorActual();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup)
        {
            try
            {
                return new Common().SyncServidoresValidarRango(idRango, idtabla, IdentRangoInf, IdentRangoSup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public List<EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<SyncServidoresRangos> Rangos)
        {
            try
            {
                return new Common().SyncServidoresRangosValidarAplicar(Rangos);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosAplicarRango(string connectionString, int ident, string NomTabla, int identSup, string ColKey)
        {
            try
            {
                return new Common().SyncServidoresRangosAplicarRango(connectionString, ident, NomTabla, identSup, ColKey);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosGetIdent(string connectionString, string NomTabla, string ColKey, bool EsIdentMax, int identSup = 0)
        {
            try
            {
                return new Common().SyncServidoresRangosGetIdent(connectionString, NomTabla, ColKey, EsIdentMax, identSup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public EntidadBaseUI SyncServidoresRangosSetIdent(string connectionString, int ident, string NomTabla, int identSup, string ColKey)
        {
            try
            {
                return new Common().SyncServidoresRangosSetIdent(connectionString, ident, NomTabla, identSup, ColKey);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public EntidadBaseUI SynParametrosSaveIndividualChange(SyncParametros par)
        {
            try
            {
                return new Common().SynParametrosSaveIndividualChange(par);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public EntidadBaseUI LoadConstraintsEsRangos(bool esCheck, string NomTabla)
        {
            try
            {
                return new Common().LoadConstraintsEsRangos(esCheck, NomTabla);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public EntidadBaseUI UpdateConstraintsRangoTabla(string Valor, string NomTabla, string connectionString, bool esBeforeSync, string primaryKey, int ident, string server)
        {
            try
            {
                return new Common().UpdateConstraintsRangoTabla(Valor, NomTabla, connectionString, esBeforeSync, primaryKey, ident, server);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public EntidadBaseUI SincronizacionLoad(int idRemoteServer, List<SyncServidor> localServers, List<SyncTablas> tablasSync, int idEncMax)
        {
            try
            {
                return new Common().SincronizacionLoad(idRemoteServer, localServers, tablasSync, idEncMax);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        #region Syncronizacion de Estados
        public int SyncEstadosMaximo()
        {
            try
            {
                return new Common().SyncEstadosMaximo();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return 0;
            }
        }

        public bool ParamControlSync(string id, string value)
        {
            try
            {
                return new Common().ParamControlSync(id, value);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }

        public byte[] OpenFileSyncLog()
        {
            try
            {
                return new Common().OpenFileSyncLog();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        #endregion

        public IEnumerable<VItemsPos> InterfazPosItemsGet(int idUsuario, int? tipo, int? idAgrup)
        {
            try
            {
                return new Common().InterfazPosItemsGet(idUsuario, tipo, idAgrup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public IEnumerable<VItemsPosImagen> InterfazPosItemsGetImagen(int idUsuario, int? tipo, int? idAgrup)
        {
            try
            {
                return new Common().InterfazPosItemsGetImagen(idUsuario, tipo, idAgrup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public EntidadBaseUI InterfazPosItemsSaveChanges(VItemsPos item)
        {
            try
            {
                return new Common().InterfazPosItemsSaveChanges(item);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public int InterfazPosItemsOrdenMaxima(int Usu, int Tipo, int? idAgrup)
        {
            try
            {
                return new Common().InterfazPosItemsOrdenMaxima(Usu, Tipo, idAgrup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return 0;
            }
        }

        public bool UpdateItemPos(VItemsPos item)
        {
            try
            {
                return new Common().UpdateItemPos(item);

            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }

        public bool ItemPosDeleteALL(VItemsPos item)
        {
            try
            {

                return new Common().ItemPosDeleteALL(item);

            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public void UpdateEstadosAllFactElectronica(string diasSincronizacion)
        {
            new Common().UpdateEstadosAllFactElectronica(diasSincronizacion);
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int IdVersion = 2)
        {
            try
            {
                return new Common().SendDocFactElectronica(idEncab, datosDocCruce, decimalFormat, datosAdjunto, IdVersion);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote, int? idProv, int FeVer)
        {
            try
            {
                return new Common().SendDocFactElectronica_v3(idEncab, datosDocCruce, decimalFormat, datosAdjunto, concepNote, idProv, FeVer);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, int[] idDetalles, int idTipo = 1)
        {
            try
            {
                return new Common().SendDocNominaElectronica(idNomina, idDetalles, idTipo);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        public RespuestaFactElectronicaUI SendDocSoporteElectronico(int idEncab, int idVersion)
        {
            try
            {
                return new Common().SendDocSoporteElectronico(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        public RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion)
        {
            try
            {
                return new Common().SendDocRadian(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public RespuestaRadianUI SendDocRadian2(int idEncab)
        {
            try
            {
                return new Common().SendDocRadian2(idEncab);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public RespuestaRadianUI SendDocRadian3(int idEncab)
        {
            try
            {
                return new Common().SendDocRadian3(idEncab);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe)
        {
            try
            {
                return new Common().GetXmlByCUFE(idEmp, cufe);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        public RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion)
        {
            try
            {
                return new Common().ConsultarDocumentoRadian(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab)
        {
            try
            {
                return new Common().ConsultarDocumentoRadian2(idEncab);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public ModificacionUI NomElectronicaEncabezadosSaveChanges(Nomina_NE_Encabezados encabezado)
        {
            try
            {
                return new Common().NomElectronicaEncabezadosSaveChanges(encabezado);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
    }
}
