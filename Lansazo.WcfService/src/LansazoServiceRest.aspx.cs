/*
 * Saves sync server range records and sync parameters that arrive as detached `_NoRef` objects.
 * Each CREATE, UPDATE and DELETE entry point sends its object through ProcessSyncServidoresRangos
 * with a lambda that sets the tracker state. That helper copies the values into a new entity,
 * applies the mark and passes the entity to Common for saving. SynParametrosSaveIndividualChange
 * follows the same copy, mark and save order without a helper. Any exception is logged by stack
 * trace only, and the caller gets null instead of an exception.
 */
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

        //Metodo llamado por el Save
        EntidadBaseUI ProcessSyncServidoresRangos(SyncServidoresRangos_NoRef servidoresRangos, Action<SyncServidoresRangos> action)
        {
            try
            {
                // A new entity is built and filled by CloneIntoEntity, so only the copy receives a
                // tracker mark and goes to Common; the incoming `_NoRef` object is not marked.
                SyncServidoresRangos item = new SyncServidoresRangos();
                servidoresRangos.CloneIntoEntity(item);
                // The caller's action sets the tracker state before the save. The entity must
                // already carry its added, modified or deleted mark when
                // SyncServidoresRangosSaveChanges receives it.
                action(item);
                return new Common().SyncServidoresRangosSaveChanges(item);
            }
            catch (Exception ex)
            {
                // Only the stack trace is written to the log, not the exception message.
                Loggin.Log(ex.StackTrace);
                // Callers must treat null as a failed save, because no exception reaches them.
                return null;
            }
        }

        //Metodo llamado por el Save
        public EntidadBaseUI SyncServidoresRangosSaveChanges_CREATE(SyncServidoresRangos_NoRef servidoresRangos)
        {
            try
            {
                // This lambda marks the copy as added, so the shared helper handles it as an
                // insert.
                return this.ProcessSyncServidoresRangos(servidoresRangos, (SyncServidoresRangos item) => { MarkObjectTracker.MarkAsAdded(item); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        // Same path as CREATE, but the copy is marked modified, so it is handled as a change to an
        // existing record.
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

        // Same path again, with the copy marked deleted so it is handled as a removal.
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


        // Copies a sync parameter into a new entity, marks it and saves it through Common; null
        // means an exception was logged.
        public EntidadBaseUI SynParametrosSaveIndividualChange(SyncParametros_NoRef par)
        {
            try
            {
                var item = new SyncParametros();
                par.CloneIntoEntity(item);
                // The mark here is always added; this method has no modified or deleted path for
                // parameters.
                MarkObjectTracker.MarkAsAdded(item);
                return new Common().SynParametrosSaveIndividualChange(item);
            }
            catch (Exception ex)
            {
                // Failures are handled the same way as in the range methods: the stack trace is
                // logged and null is returned.
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }


        #region PuntoDeVenta

        #endregion
    }
}
