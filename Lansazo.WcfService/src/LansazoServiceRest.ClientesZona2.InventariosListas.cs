/*
 * Exposes service operations for client zone 2 and zone 3 records and for inventory lists, each
 * delegating to a new Common instance. Most results are cast one by one to their NoRef types and
 * copied into a list before returning. Every operation wraps its work in a try block that logs the
 * exception's message and stack trace and returns null, or 0 for the maximum lookup, instead of
 * letting the error reach the caller. Zone 2 updates and deletes share ProcessClientesZona2 and
 * differ only in the callback that sets the record's state.
 */
#pragma warning disable CS1591

namespace Lansazo.WcfService
{
    using Lansazo.DataAccess;
    using Lansazo.General;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class LansazoServiceRest : ILansazoServiceRest
        , IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos
        , IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3
        , IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3
        , IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos
        , IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago
        , IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont
        , IZSR_InventariosExistencias
        , IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs
        , IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades
        , IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos
        , IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar
        , IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta
        , IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas
        , IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos
        , IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica
        , IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos
        , IZSR_Produccion
        , IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2
        , IZSR_CierreYAperturaArqueoCaja
        , IZSR_InventarioColoresYTallas, IZSR_Synchronization
        , IZSR_InterfazPOS, IZSR_FacturacionElectronica
        , IZSR_CodigoDeBarras, IZSR_MaximosYMinimos
        , IZSR_ClientesPuntos, IZSR_PreciosPersonalizados
        , IZSR_Web, IZSR_InteligenciaArtificial
        , IZSR_DocElectronicos
    {
        #region ClientesZona2

        public ModificacionUI_V2 ClientesZona2SaveChanges_UPDATE(Clientes_Zona2_NoRef ClienteZona2)
        {
            // The callback passed to ProcessClientesZona2 marks the record as modified; it is the
            // only difference from the DELETE operation below. A null result tells the caller that
            // an exception was caught and logged.
            try { return this.ProcessClientesZona2(ClienteZona2, r => r.MarkAsModified()); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public ModificacionUI_V2 ClientesZona2SaveChanges_DELETE(Clientes_Zona2_NoRef ClienteZona2)
        {
            // Same path as the UPDATE operation, but the callback calls MarkAsDeleted, so the
            // record is handed on flagged for deletion.
            try { return this.ProcessClientesZona2(ClienteZona2, r => r.MarkAsDeleted()); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public IEnumerable<Clientes_Zona2_NoRef> ClientesZona2Find(bool todos, string codigo, string descripcion)
        {
            // ToList runs the cast of every found record inside the try, so a failing cast or a
            // failing enumeration of the source is logged here and yields null.
            try { return new Common().ClientesZona2Find(todos, codigo, descripcion).Select(i => (Clientes_Zona2_NoRef)i).ToList(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        #endregion

        #region ClientesZona3

        public IEnumerable<Clientes_Zona3_NoRef> ClientesZona3Get(string ids)
        {
            // The ids string is split on '|' and each piece parsed as an int, so "3|7|12" becomes
            // the array [3, 7, 12]. A null or empty string passes null to Common. A piece that is
            // not an integer, such as "3|x" or the empty middle piece of "3||7", makes int.Parse
            // throw; the exception is logged and null is returned.
            try { return new Common().ClientesZona3Get(!string.IsNullOrEmpty(ids) ? ids.Split('|').Select(int.Parse).ToArray() : null).Select(i => (Clientes_Zona3_NoRef)i).ToList(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public IEnumerable<Clientes_Zona3_NoRef> ClientesZona3Find(bool todos, string codigo, string descripcion)
        {
            try { return new Common().ClientesZona3Find(todos, codigo, descripcion).Select(i => (Clientes_Zona3_NoRef)i).ToList(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        #endregion

        #region Inventarios Listas

        /// <summary>
        /// Retorna los Inventarios_Listas apartir de una lista de ids separados con un |
        /// </summary>
        /// <param name="ids">Lista de ID separados con un |</param>
        public IEnumerable<Inventarios_Listas_NoRef> InventariosListasGet(string ids)
        {
            // Parses ids the same way as ClientesZona3Get: "5|9" becomes [5, 9], and null or empty
            // passes null. Any piece that is not a number ends in a logged error and a null
            // result.
            try { return new Common().InventariosListasGet(!string.IsNullOrEmpty(ids) ? ids.Split('|').Select(int.Parse).ToArray() : null).Select(i => (Inventarios_Listas_NoRef)i).ToList(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        /// <summary>
        /// Máximo valor de Inventarios_Listas + 1
        /// </summary>
        public int InventariosListaMaxima()
        {
            // On an exception this returns 0 rather than null, because the return type is a
            // non-nullable int.
            try { return new Common().InventariosListaMaxima(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return 0; }
        }

        /// <summary>
        /// Buscar Inventarios_Listas por id o descripcion
        /// </summary>
        /// <param name="todos">Si true retorna todos si esta vacio busca en le where this.id.tostring().contains(id)</param>
        /// <param name="codigo">Cadena para buscar por id</param>
        /// <param name="descripcion">Cadena para buscar por descripcion</param>
        /// <returns>Retorna una lista de Inventarios_Listas_NoRef</returns>
        public IEnumerable<Inventarios_Listas_NoRef> InventariosListaFind(bool todos, string codigo, string descripcion)
        {
            // The three filter arguments are passed through unchanged. Each found record is
            // converted to Inventarios_Listas_NoRef and collected into a list inside the try.
            try { return new Common().InventariosListaFind(todos, codigo, descripcion).Select(i => (Inventarios_Listas_NoRef)i).ToList(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        /// <summary>
        /// Obtener los registros para cargar los comboBoxes de la interfaz
        /// </summary>
        public IEnumerable<EntidadBaseUI> InventariosListaFillsCombos()
        {
            // Common's sequence is returned as is, with no cast to a NoRef type and no copy into a
            // list.
            try { return new Common().InventariosListaFillsCombos(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public IEnumerable<EntidadBaseUI> InventariosTiposFillsCombos()
        {
            // Follows the same pass-through pattern as InventariosListaFillsCombos, returning
            // Common's combo entries for inventory types directly.
            try { return new Common().InventariosTiposFillsCombos(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        #endregion

        #region Clientes Agrup1

        #endregion
    }
}
