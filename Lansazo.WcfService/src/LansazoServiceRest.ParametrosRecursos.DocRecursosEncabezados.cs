/*
 * Exposes create, update and delete operations for resource records attached to vehicle-repair
 * documents, headers and electronic documents. Each public method hands its incoming record to a
 * private helper, together with a lambda that marks the entity as added, modified or deleted. The
 * header and electronic-document helpers build a new entity, fill it through Clonar on the
 * incoming record, apply the marking, and save through the context returned by _ctxRep(true).
 * Header operations report success as a bool. Electronic-document operations return a
 * ModificacionUI_V2 that can also be null or an error marker, so callers must check for both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes,  IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // Deletes a vehicle-repair resource record by handing
        // ApplyReparacionAutomotoresDocRecursos a lambda that calls MarkAsDeleted; any exception
        // that escapes is logged here and turned into false.
        public bool Reparacion_AutomotoresParametrosRecursosSaveChanges_DELETE(Lansazo.DataAccess.Reparacion_Automotores_DocRecursos_NoRef para)
        {
            try
            {
                return ApplyReparacionAutomotoresDocRecursos(para, (p) => p.MarkAsDeleted());
            }
            catch (Exception _e)
            {
                // The log line joins "route: ", the innermost exception's message, the global
                // separator and the stack trace, so the root cause survives when exceptions are
                // wrapped.
                Log.Error(
                     "route: " + _e.GetBaseException().Message
                    + ConstantesGlobales.SeparadorMensajes + _e.StackTrace
                );
                return false;
            }
        }

        // Shared save path for header resource records; scam is the caller's state-marking step,
        // and the result is whatever SaveChanges reports, or false when any step throws.
        private bool SaveEncabezadosDocRecursos(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para, Action<Lansazo.DataAccess.Encabezados_DocRecursos> scam)
        {
            try
            {
                // A new entity is created on every call and filled from para via Clonar, so the
                // object saved is never the incoming record itself.
                Encabezados_DocRecursos param = new Encabezados_DocRecursos();
                para.Clonar(param);

                // Marking comes after Clonar and before SaveChanges, so the save receives a
                // populated entity that is already flagged.
                scam(param);

                var ctxBaseModel = _ctxRep(true);
                var resultChanges = ctxBaseModel.SaveChanges(param, false);

                return resultChanges;
            }
            catch (Exception e)
            {
                // Errors here are formatted by AccessSrv_TrackError rather than the inline format
                // the public methods use, and the caller only sees false.
                Log.Error(AccessSrv_TrackError(e));
                return false;
            }
        }

        // Create, update and delete for header resources differ only in the marking lambda; false
        // means either the save reported failure or an exception was logged.
        public bool EncabezadosParametrosRecursosSaveChanges_CREATE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para)
        {
            try
            {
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

        // Same steps as the header helper, but the result is a ModificacionUI_V2; _result starts
        // as null, so a null from SaveChanges is passed back unchanged.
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
                // On an exception the caller gets a non-null result with isValid false and
                // uimodif_valorinicial set to "ERROR", not null.
                _result = new ModificacionUI_V2 { isValid = false, uimodif_valorinicial = "ERROR" };
            }
            return _result;
        }

        // The helper's own catch yields the "ERROR" result, while an exception reaching this level
        // yields null.
        public ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_CREATE(DocElectronicos_DocRecursos_NoRef para)
        {
            try
            {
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

        // Delete passes MarkAsDeleted, so the cloned entity is saved in deleted state, with the
        // same null-or-error results as create and update.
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

    }
}
