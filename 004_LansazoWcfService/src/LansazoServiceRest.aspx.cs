using System;
using System.Linq;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Dynamic;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas,
        IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2,
        IZSR_ClientsZona3, IZSR_InventariosListas,  IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios,
        IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades,
        IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos,
        IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, 
        IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, 
        IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos,
        IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones,
        IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
        IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves,
        IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos,
        IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets,
        IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, 
        IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, 
        IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados,
        IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos

    {

        /// <summary>
        /// Consulta de los rangos de Sincronizacion
        /// </summary>
        /// <returns>La lista de rangos de sincronización</returns>
        public IEnumerable<SyncServidoresRangos_NoRef> SyncServidoresRangosGetAll()
        {
            try
            {
                return new Common().SyncServidoresRangosGetAll().Select(c => new SyncServidoresRangos_NoRef(c));
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public List<SyncServidoresRangos_NoRef> SyncServidoresRangosFind(bool todos, string IdServidor, string IdTabla)
        {
            try
            {
                return new Common().SyncServidoresRangosFind(todos,IdServidor,IdTabla).Select(c => new SyncServidoresRangos_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        //Metodo llamado por el Save
        EntidadBaseUI ProcessSyncServidoresRangos(SyncServidoresRangos_NoRef servidoresRangos, Action<SyncServidoresRangos> action)
        {
            try
            {
                SyncServidoresRangos item = new SyncServidoresRangos();
                servidoresRangos.CloneIntoEntity(item);
                action(item);
                return new Common().SyncServidoresRangosSaveChanges(item);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        //Metodo llamado por el Save
        public EntidadBaseUI SyncServidoresRangosSaveChanges_CREATE(SyncServidoresRangos_NoRef servidoresRangos)
        {
            try
            {
                return this.ProcessSyncServidoresRangos(servidoresRangos, (SyncServidoresRangos item) => { MarkObjectTracker.MarkAsAdded(item); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosSaveChanges_UPDATE(SyncServidoresRangos_NoRef servidoresRangos)
        {
            try
            {
                return this.ProcessSyncServidoresRangos(servidoresRangos, (SyncServidoresRangos item) => { MarkObjectTracker.MarkAsModified(item); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosSaveChanges_DELETE(SyncServidoresRangos_NoRef servidoresRangos)
        {
            try
            {
                return this.ProcessSyncServidoresRangos(servidoresRangos, (SyncServidoresRangos item) => { MarkObjectTracker.MarkAsDeleted(item); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public int SyncServidoresRangosMaximo()
        {
            try
            {
                return new Common().SyncServidoresRangosMaximo();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return 0;
            }
        }

        public bool SyncServidoresRangosDuplicado(int IdServRang)
        {
            try
            {
                return new Common().SyncServidoresRangosDuplicado(IdServRang);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return false;
            }
        }

        public bool SyncServidoresRangosActivo(int IdServ, int IdTabla, int idRango)
        {
            try
            {
                return new Common().SyncServidoresRangosActivo(IdServ, IdTabla, idRango);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return false;
            }
        }

        public String SyncServidoresRangosGetConnWC()
        {
            try
            {
                return new Common().SyncServidoresRangosGetConnWC();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public String SyncServidoresRangosIdServidorActual()
        {
            try
            {
                return new Common().SyncServidoresRangosIdServidorActual();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup)
        {
            try
            {
                return new Common().SyncServidoresValidarRango(idRango, idtabla, IdentRangoInf, IdentRangoSup);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public List<EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<SyncServidoresRangos_NoRef> Rangos)
        {
            try
            {
                List<SyncServidoresRangos> lstfinicial = Rangos.Select(c => new SyncServidoresRangos(c)).ToList();
                return new Common().SyncServidoresRangosValidarAplicar(lstfinicial);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosAplicarRango(String connectionString, int ident, String NomTabla, int identSup, String ColKey)
        {
            try
            {
                return new Common().SyncServidoresRangosAplicarRango(connectionString, ident, NomTabla, identSup, ColKey);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosGetIdent(String connectionString, String NomTabla, String ColKey, bool EsIdentMax, int identSup = 0)
        {
            try
            {
                return new Common().SyncServidoresRangosGetIdent(connectionString, NomTabla, ColKey, EsIdentMax, identSup);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosSetIdent(String connectionString, int ident, String NomTabla, int identSup, String ColKey)
        {
            try
            {
                return new Common().SyncServidoresRangosSetIdent(connectionString, ident, NomTabla, identSup, ColKey);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }


        public EntidadBaseUI SynParametrosSaveIndividualChange(SyncParametros_NoRef par)
        {
            try
            {
                var item = new SyncParametros();
                par.CloneIntoEntity(item);
                MarkObjectTracker.MarkAsAdded(item);
                var i = new Common().SynParametrosSaveIndividualChange(item);
                return i;
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI LoadConstraintsEsRangos(bool esCheck, String NomTabla)
        {
            try
            {
                return new Common().LoadConstraintsEsRangos(esCheck, NomTabla);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI UpdateConstraintsRangoTabla(String Valor, String NomTabla, String connectionString, bool esBeforeSync, String primaryKey, int ident, String server)
        {
            try
            {
                return new Common().UpdateConstraintsRangoTabla(Valor, NomTabla, connectionString, esBeforeSync, primaryKey, ident, server);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SincronizacionLoad(Int32 idRemoteServer, List<SyncServidor_NoRef> localServers, List<SyncTablas_NoRef> tablasSync, Int32 idEncMax)
        {
            try
            {
                return new Common().SincronizacionLoad(idRemoteServer, localServers.Select(c => new SyncServidor(c)).ToList(), tablasSync.Select(c => new SyncTablas(c)).ToList(), idEncMax);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public int SyncEstadosMaximo()
        {
            try
            {
                return new Common().SyncEstadosMaximo();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return 0;
            }
        }

        public bool ParamControlSync(String id, String value)
        {
            try
            {
                return new Common().ParamControlSync(id, value);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return false;
            }
        }

        public Byte[] OpenFileSyncLog()
        {
            try
            {
                return new Common().OpenFileSyncLog();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }


        #region PuntoDeVenta
        public IEnumerable<VItemsPos_NoRef> InterfazPosItemsGet(int idUsuario, string tipo, string idAgrup)
        {
            try
            {
                var _tipo = !tipo.EsVacio() ? (int?)tipo.ToInt() : (int?)null;
                var _idAgrup = (idAgrup.EsVacio()) ? (int?)null : (int?)idAgrup.ToInt();
                return new Common().InterfazPosItemsGet(idUsuario, _tipo, _idAgrup).Select(c => new VItemsPos_NoRef(c));
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<VItemsPosImagen_NoRef> InterfazPosItemsGetImagen(int idUsuario, string tipo, string idAgrup)
        {
            try
            {
                var _tipo = (tipo.EsVacio()) ? (int?)null : (int?)tipo.ToInt();
                var _idAgrup = (idAgrup.EsVacio()) ? (int?)null : (int?)idAgrup.ToInt();
                return new Common().InterfazPosItemsGetImagen(idUsuario, _tipo, _idAgrup).Select(c => new VItemsPosImagen_NoRef(c));
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        //Metodo llamado por el Save
        EntidadBaseUI ProcessVItemsPos(VItemsPos item, Action<VItemsPos> action)
        {
            try
            {
                action(item);
                return new Common().InterfazPosItemsSaveChanges(item);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        //Metodo llamado por el Save
        public EntidadBaseUI InterfazPosItemsSaveChanges_CREATE(VItemsPos item)
        {
            try
            {
                return this.ProcessVItemsPos(item, (VItemsPos item1) => { MarkObjectTracker.MarkAsAdded(item1); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI InterfazPosItemsSaveChanges_UPDATE(VItemsPos item)
        {
            try
            {
                return this.ProcessVItemsPos(item, (VItemsPos item1) => { MarkObjectTracker.MarkAsModified(item1); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI InterfazPosItemsSaveChanges_DELETE(VItemsPos item)
        {
            try
            {
                return this.ProcessVItemsPos(item, (VItemsPos item1) => { MarkObjectTracker.MarkAsDeleted(item1); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }
        #endregion
    }
}
