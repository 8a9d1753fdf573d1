using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System;
using Lansazo.General;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.ServiceModel.Description;

namespace Lansazo.WcfService
{    
    public partial class LansazoServiceRest : ILansazoServiceRest,
                                   IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos,
                                   IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1,
                                   IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas,
                                   IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3,
                                   IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2,
                                   IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos,
                                   IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones,
                                   IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros,
                                   IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados,
                                   IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, 
                                   IZSR_EncabezadosCont, IZSR_InventariosExistencias,
                                   IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos,
                                   IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos,
                                   IZSR_Automotores,
                                   IZSR_GestionBaseDeDatos, IZSR_Utilidades,
                                   IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu,
                                   IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat,
                                   IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar,
                                   IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
                                   IZSR_EncabezadosMesas, 
                                   IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves,
                                   IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos,
                                   IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora,
                                   IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2,
                                   IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica,
                                   IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Mantenimientos Tipos
        public IEnumerable<Reparacion_Automotores_Mant_Tipos_NoRef> MantenimientosTiposGet(string ids)
        {
            try
            {
                Common common = ConexionV2(true);
                // A non-empty ids is a list of integers joined by the letter 't', e.g. "3t7t12"
                // gives {3, 7, 12}; null or empty passes null to List. A non-numeric piece makes
                // int.Parse throw, which is logged and turns the result into null.
                int[] arrIds = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(x => int.Parse(x)).ToArray() : null;
                // The Select is deferred: the mapping to NoRef runs when the result is enumerated,
                // after this try block has returned, so an exception raised during mapping is not
                // caught or logged here.
                return MantenimientosTiposLogic.List(common, arrIds).Select(MantenimientosTiposLogic.GetNoRef);
            }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                // Callers must handle null as the error result.
                return null;
            }
        }

        // Shared save path for create, update and delete. A fresh entity is filled from the NoRef
        // copy, then fnMod applies the operation-specific change before SaveChanges. Any exception
        // is logged here and null is returned, so callers' own catch blocks see only errors thrown
        // before this method runs.
        private ModificacionUI_V2 SaveMantenimientoTipo(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant, Action<Reparacion_Automotores_Mant_Tipos> fnMod)
        {
            try
            {
                // The entity always starts from NewElement rather than a loaded record, so every
                // field the save needs must come from the NoRef copy.
                Reparacion_Automotores_Mant_Tipos tipo = MantenimientosTiposLogic.NewElement();
                tipoMant.GetInsertFromNoRef(tipo);
                // fnMod runs after the copy so its change overrides the value sent by the client.
                fnMod(tipo);
                return MantenimientosTiposLogic.SaveChanges(ConexionV2(true), tipo);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }
        public ModificacionUI_V2 MantenimientosTiposSaveChanges_CREATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            // ID is forced to 0 so the record is saved as new whatever ID the client sent.
            try { return this.SaveMantenimientoTipo(tipoMant, x => x.ID = 0); }
            catch (Exception E)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(E), E.StackTrace, E.Message, E.InnerException);
                return null;
            }
        }
        public ModificacionUI_V2 MantenimientosTiposSaveChanges_UPDATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            // Update keeps all values from the client unchanged, including its ID.
            try { return this.SaveMantenimientoTipo(tipoMant, x => { return; }); }
            catch (Exception E)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(E), E.StackTrace, E.Message, E.InnerException);
                return null;
            }
        }
        public ModificacionUI_V2 MantenimientosTiposSaveChanges_DELETE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            // Deletion is signalled by setting UI_MANT_MODIFICACION to 4 before SaveChanges, not
            // by a separate delete call.
            try { return this.SaveMantenimientoTipo(tipoMant, x => x.UI_MANT_MODIFICACION = 4); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public bool MantenimientosTiposDuplicada(int TipoMant)
        {
            // On error this returns false, which the caller cannot tell apart from "not
            // duplicated".
            try { return MantenimientosTiposLogic.Duplicada(ConexionV2(true), TipoMant); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return false;
            }
        }
        public IEnumerable<Reparacion_Automotores_Mant_Tipos_NoRef> MantenimientosTiposFind(bool todos, string codigo, string descripcion)
        {
            // ToList forces the query inside the try, so errors while reading or mapping are
            // logged here and the caller gets null.
            try { return MantenimientosTiposLogic.Find(ConexionV2(true), todos, codigo, descripcion).Select(MantenimientosTiposLogic.GetNoRef).ToList(); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public int MantenimientosTiposMaxima()
        {
            // On error this returns 0, which the caller cannot tell apart from a real result of 0.
            try { return MantenimientosTiposLogic.Maxima(ConexionV2(true)); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return 0;
            }
        }
        public IEnumerable<EntidadBaseUI> MantenimientosTiposFillsCombos()
        {
            try { return MantenimientosTiposLogic.FillCombos(ConexionV2(true)); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        #endregion

        #region Agrupacion
        public IEnumerable<Reparacion_Automotores_Agrup_NoRef> AutomotoresAgrupGet(string ids)
        {
            try
            {
                Common common = ConexionV2(true);
                // Same id format as MantenimientosTiposGet: integers separated by 't', e.g. "1t2"
                // gives {1, 2}; null or empty passes null to List.
                int[] arrIds = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(x => int.Parse(x)).ToArray() : null;
                // Deferred like the types list: errors while the result is enumerated escape this
                // catch.
                return AutomotoresAgrupLogic.List(common, arrIds).Select(AutomotoresAgrupLogic.GetNoRef);
            }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        // Same create, update and delete pattern as SaveMantenimientoTipo: copy from NoRef, apply
        // fnMod, save; errors are logged and return null.
        private ModificacionUI_V2 SaveAutomotoresAgrup(Reparacion_Automotores_Agrup_NoRef agrup, Action<Reparacion_Automotores_Agrup> fnMod)
        {
            try
            {
                Reparacion_Automotores_Agrup elem = AutomotoresAgrupLogic.NewElement();
                agrup.GetInsertFromNoRef(elem);
                fnMod(elem);
                return AutomotoresAgrupLogic.SaveChanges(ConexionV2(true), elem);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }
        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_CREATE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            // ID reset to 0 makes this a new record.
            try { return this.SaveAutomotoresAgrup(agrup, x => x.ID = 0); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_UPDATE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            try { return this.SaveAutomotoresAgrup(agrup, x => { return; }); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_DELETE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            // UI_MANT_MODIFICACION = 4 marks the record for deletion.
            try { return this.SaveAutomotoresAgrup(agrup, x => x.UI_MANT_MODIFICACION = 4); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public bool AutomotoresAgrupDuplicada(int Agrup)
        {
            // On error this returns false, the same value as "not duplicated".
            try { return AutomotoresAgrupLogic.Duplicada(ConexionV2(true), Agrup); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return false;
            }
        }
        public IEnumerable<Reparacion_Automotores_Agrup_NoRef> AutomotoresAgrupFind(bool todos, string id, string codigo, string descripcion)
        {
            // ToList forces the query inside the try, so errors while reading or mapping are
            // logged and return null.
            try { return AutomotoresAgrupLogic.Find(ConexionV2(true), todos, id, codigo, descripcion).Select(AutomotoresAgrupLogic.GetNoRef).ToList(); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public int AutomotoresAgrupMaxima()
        {
            // On error this returns 0, the same value as a real result of 0.
            try { return AutomotoresAgrupLogic.Maxima(ConexionV2(true)); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return 0;
            }
        }
        #endregion

        #region Mantenimientos
        public IEnumerable<Reparacion_Automotores_Mantenimientos_NoRef> MantenimientosGet(string idAuto)
        {
            try
            {
                // Deferred Select: enumeration, and any error it raises, happens after this method
                // returns.
                return MantenimientosLogic.List(ConexionV2(true), idAuto).Select(MantenimientosLogic.GetNoRef);
            }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public IEnumerable<Reparacion_Automotores_Mantenimientos_NoRef> MantenimientosGetById(int idMant)
        {
            try
            {
                // Deferred Select: enumeration, and any error it raises, happens after this method
                // returns.
                return MantenimientosLogic.ListById(ConexionV2(true), idMant).Select(MantenimientosLogic.GetNoRef);
            }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        // Same pattern as the other Save helpers, but returns EntidadBaseUI instead of
        // ModificacionUI_V2; errors are logged and return null.
        private EntidadBaseUI SaveMantenimiento(Reparacion_Automotores_Mantenimientos_NoRef mant, Action<Reparacion_Automotores_Mantenimientos> fnMod)
        {
            try
            {
                Reparacion_Automotores_Mantenimientos mNew = MantenimientosLogic.NewElement();
                mant.GetInsertFromNoRef(mNew);
                fnMod(mNew);
                return MantenimientosLogic.SaveChanges(ConexionV2(true), mNew);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }
        public EntidadBaseUI MantenimientosSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            // ID reset to 0 makes this a new record.
            try { return this.SaveMantenimiento(mant, x => x.ID = 0); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public EntidadBaseUI MantenimientosSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            try { return this.SaveMantenimiento(mant, x => { return; }); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public EntidadBaseUI MantenimientosSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            // UI_MANT_MODIFICACION = 4 marks the record for deletion.
            try { return this.SaveMantenimiento(mant, x => x.UI_MANT_MODIFICACION = 4); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
        public bool GenerarTiempoMaquina(Encabezados enc)
        {
            // Returns false both when generation reports failure and when an exception is logged.
            try { return MantenimientosLogic.GenerarTiempoMaquina(ConexionV2(true), enc); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return false;
            }
        }
        public IEnumerable<Reparacion_Automotores_Mantenimientos_Registros_NoRef> MantenimientosRegFind(bool todos, string IdAutomotor, string IdTipoMant)
        {
            // ToList forces the query inside the try, so errors while reading or mapping are
            // logged and return null.
            try { return MantenimientosRegLogic.Find(ConexionV2(true), todos, IdAutomotor, IdTipoMant).Select(MantenimientosRegLogic.GetNoRef).ToList(); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }        
        #endregion
    }
}
