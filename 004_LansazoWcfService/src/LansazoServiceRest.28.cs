using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes,  IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        public bool Reparacion_AutomotoresParametrosRecursosSaveChanges_DELETE(Lansazo.DataAccess.Reparacion_Automotores_DocRecursos_NoRef para)
        {
            try
            {
                // Delete is done by marking the cloned entity as deleted, the same pattern the
                // Encabezados endpoints use through their helper.
                return SaveReparacionAutomotoresDocRecursos(para, (p) => p.MarkAsDeleted());
            }
            catch (Exception _e)
            {
                // Every endpoint logs the same way: "route: ", then the innermost exception
                // message, then ConstantesGlobales.SeparadorMensajes, then the stack trace.
                // GetBaseException picks the innermost message, which for Entity Framework errors
                // is usually the one that names the database cause.
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return false;
            }
        }

        // Copies the incoming detached object into a new Encabezados_DocRecursos and applies the
        // state marker passed in as scam before saving. The marker must be set after Clonar and
        // before SaveChanges; otherwise the context would receive the entity without the intended
        // added, modified or deleted state. Any exception is logged here and turned into false, so
        // callers get false both when saving fails and when saving throws.
        private bool SaveEncabezadosDocRecursos(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para, Action<Lansazo.DataAccess.Encabezados_DocRecursos> scam)
        {
            try
            {
                Encabezados_DocRecursos param = new Encabezados_DocRecursos();
                // Clonar fills param from para, so param is built from the caller's data and the
                // caller's object is not the one handed to the context.
                para.Clonar(param);

                // The caller picks the operation (MarkAsAdded, MarkAsModified or MarkAsDeleted),
                // which lets one helper serve the create, update and delete endpoints.
                scam(param);

                // A context is obtained on every call with _ctxRep(true), and none is kept on the
                // service between requests.
                var ctxBaseModel = _ctxRep(true);
                var resultChanges = ctxBaseModel.SaveChanges(param, false);

                return resultChanges;
            }
            catch (Exception e)
            {
                // AccessSrv_TrackError formats the error for the helpers. The public endpoints use
                // the inline "route:" format instead.
                Log.Error(AccessSrv_TrackError(e));
                return false;
            }
        }

        public bool EncabezadosParametrosRecursosSaveChanges_CREATE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para)
        {
            try
            {
                // Only a failure while building or calling the helper reaches this catch. Failures
                // during the save are already logged inside the helper and come back as false.
                return SaveEncabezadosDocRecursos(para, (p) => p.MarkAsAdded());
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return false;
            }
        }

        public bool EncabezadosParametrosRecursosSaveChanges_UPDATE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para)
        {
            try
            {
                return SaveEncabezadosDocRecursos(para, (p) => p.MarkAsModified());
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return false;
            }
        }

        public bool EncabezadosParametrosRecursosSaveChanges_DELETE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para)
        {
            try
            {
                return SaveEncabezadosDocRecursos(para, (p) => p.MarkAsDeleted());
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return false;
            }
        }

        public bool ParametrosRecursosDelete(int idRecurso)
        {
            try
            {
                // The repository's own bool result is passed through, and failures become false.
                return _ctxRep(true).ParametrosRecursosDelete(idRecurso);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return false;
            }
        }

        // Works like SaveEncabezadosDocRecursos, but returns a ModificacionUI_V2 instead of a
        // bool. When the save throws, it returns an object with isValid false and
        // uimodif_valorinicial "ERROR" rather than null. The public wrappers below return null
        // only when something outside this helper throws, so callers must handle both a null
        // result and an isValid false result.
        private ModificacionUI_V2 SaveDocElectronicosDocRecursos(DocElectronicos_DocRecursos_NoRef para, Action<Lansazo.DataAccess.DocElectronicos_DocRecursos> scam)
        {
            ModificacionUI_V2 _result = null;
            try
            {
                DocElectronicos_DocRecursos param = new DocElectronicos_DocRecursos();
                para.Clonar(param);

                scam(param);

                var ctxBaseModel = _ctxRep(true);
                _result = ctxBaseModel.SaveChanges(param, false);
            }
            catch (Exception e)
            {
                Log.Error(AccessSrv_TrackError(e));
                // This marker object is the only failure result this helper produces, and it is
                // always non-null.
                _result = new ModificacionUI_V2 { isValid = false, uimodif_valorinicial = "ERROR" };
            }
            return _result;
        }

        public ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_CREATE(DocElectronicos_DocRecursos_NoRef para)
        {
            try
            {
                // A null result here means something failed before or around the helper. A result
                // with isValid false means the save itself failed.
                return SaveDocElectronicosDocRecursos(para, (p) => p.MarkAsAdded());
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_UPDATE(DocElectronicos_DocRecursos_NoRef para)
        {
            try
            {
                return SaveDocElectronicosDocRecursos(para, (p) => p.MarkAsModified());
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_DELETE(DocElectronicos_DocRecursos_NoRef para)
        {
            try
            {
                return SaveDocElectronicosDocRecursos(para, (p) => p.MarkAsDeleted());
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        // menu 
        public List<Menu_NoRef> MenuObjMenuTable(int Total)
        {
            try
            {
                // ToList runs inside the try, so the query is actually executed here and a
                // database error is logged and turned into null. Returning the deferred sequence
                // instead would move that error outside this handler. Each row is copied with
                // Clonar_NoRef before it leaves the service.
                return _ctxRep(true).MenuObjMenuTable(Total).Select(c => c.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<VMenuUserSelect_NoRef> MenuObjOrderMenu(int UID, int IdMenuPadre)
        {
            try
            {
                // Rows are copied with Clonar_NoRef inside the try, so a failure while copying a
                // row is logged and returns null just like a query failure.
                return _ctxRep(true).MenuObjOrderMenu(UID, IdMenuPadre).Select(c => c.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<VMenuUserSelect_NoRef> MenuFromUserGet(int userId)
        {
            // Stays null when the query throws. The caller gets null on failure and a list,
            // possibly empty, on success.
            List<VMenuUserSelect_NoRef> _result = null;
            try
            {
                _result = _ctxRep(true).MenuFromUserGet(userId).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
            }
            return _result;
        }

        public List<VMenuUserSelect_NoRef> MenuFromUserTopTen(int userId, string startStr, bool esTodos)
        {
            // Same contract as MenuFromUserGet: null means the call failed, and a list means it
            // succeeded.
            List<VMenuUserSelect_NoRef> _result = null;
            try
            {
                _result = _ctxRep(true).MenuFromUserTopTen(userId, startStr, esTodos).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
            }
            return _result;
        }

        public bool InterfazMenuFromUserGet(int userId, int IdInter)
        {
            bool _result = false;
            try
            {
                // _result starts as false and stays false if the call throws, so a false return
                // can mean either that the repository said false or that the lookup failed.
                _result = _ctxRep(true).InterfazMenuFromUserGet(userId, IdInter);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
            }
            return _result;
        }

        public List<VMenuUserSelect_NoRef> MenuForPermission()
        {
            // Stays null on failure. The catch also returns null explicitly, so both paths give
            // the same result.
            List<VMenuUserSelect_NoRef> _r = null;
            try
            {
                _r = _ctxRep(true).MenuForPermission().Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
            return _r;
        }

        public List<Menu_NoRef> MenuSelectAllMenu()
        {
            try
            {
                // Returns every menu row with no user filter. Failure returns null.
                return _ctxRep(true).MenuSelectAllMenu().Select(rs => rs.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<Menu_NoRef> MenuObjSelectMenu(int uid)
        {
            try
            {
                return _ctxRep(true).MenuObjSelectMenu(uid).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<MenuPorUsuario_NoRef> MenuObjCheckMenu(int userId, int IDmenu)
        {
            try
            {
                // Failure returns null, so a null result is not the same as the user having no
                // matching menu rows.
                return _ctxRep(true).MenuObjCheckMenu(userId, IDmenu).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<Usuarios_NoRef> MenuSelectUser(string userName)
        {
            try
            {
                // The user name is passed through unchanged. Failure returns null.
                return _ctxRep(true).MenuSelectUser(userName).Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public List<Usuarios_NoRef> MenuUInfo()
        {
            try
            {
                return _ctxRep(true).MenuUInfo().Select(r => r.Clonar_NoRef()).ToList();
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public int MenuUIDSelect(string name)
        {
            try
            {
                return _ctxRep(true).MenuUIDSelect(name);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                // 0 is the failure value. A caller cannot tell it apart from a real 0 returned by
                // MenuUIDSelect.
                return 0;
            }
        }

        public decimal MenuResetUserOrderMenu(int idMenu, int idUsuario, int Order)
        {
            try
            {
                // The result is passed back as decimal, as the repository returns it.
                return _ctxRep(true).MenuResetUserOrderMenu(idMenu, idUsuario, Order);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                // A failed reset returns 0, which looks the same as a 0 result from the
                // repository.
                return 0;
            }
        }

        public bool MenuUpdateFavourite(int idMenu, int idUsuario, bool active)
        {
            try
            {
                return _ctxRep(true).MenuUpdateFavourite(idMenu, idUsuario, active);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                // false covers both a repository result of false and an exception.
                return false;
            }
        }

        public decimal MenuAddFavourite(int _IdMenu, int _IdUsuario, string NomMenu, string Imagefile, bool Active)
        {
            try
            {
                return _ctxRep(true).MenuAddFavourite(_IdMenu, _IdUsuario, NomMenu, Imagefile, Active);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                // 0 signals failure here. Callers that read this value as an identifier or count
                // need to treat 0 as a failed add.
                return 0;
            }
        }

        public void MenuRemoveFavourite(int idMenu, int idUsuario)
        {
            // This endpoint has no try/catch, unlike the others in this class, so any exception
            // from MenuRemoveFavourite is not logged here and goes straight to the caller.
            _ctxRep(true).MenuRemoveFavourite(idMenu, idUsuario);
        }

        public List<VMenuUserSelect> MenuSelectFavourite(int idUsuario)
        {
            try
            {
                // The list from the repository is returned as it is, without the Clonar_NoRef copy
                // the other menu queries apply.
                return _ctxRep(true).MenuSelectFavourite(idUsuario);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return null;
            }
        }

        public int MenuRolesetforUser(int idUsuario, int idMenu)
        {
            try
            {
                return _ctxRep(true).MenuRolesetforUser(idUsuario, idMenu);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                // 0 is returned on failure, the same default used by the other int and decimal
                // menu endpoints.
                return 0;
            }
        }

        public string GetIdFormByButtonTag(string Tag)
        {
            try
            {
                return _ctxRep(true).GetIdFormByButtonTag(Tag);
            }
            catch (Exception _e)
            {
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                // null on failure, so callers must handle a missing form id before using it.
                return null;
            }
        }
    }
}
