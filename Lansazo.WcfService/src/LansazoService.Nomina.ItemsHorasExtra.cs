/*
 * Exposes four payroll operations of the service, and each one hands its arguments to a fresh
 * Common instance and returns what it gives back. Every method catches any exception and logs the
 * exception type, a method label and the stack trace through a new Log instance. It then returns a
 * fallback value (null, 0 or false) rather than throwing. The methods keep no shared state and can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService : ILansazoService, IZS_Bodegas, IZS_Unidades, IZS_Empresas, IZS_UnidadesTipos, IZS_Lotes, IZS_Clientes, IZS_Productos,
            IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3, IZS_InventariosListas, IZS_ClientesAgrup1, IZS_ClientesAgrup2, IZS_ClientesAgrup3,
            IZS_Servicios, IZS_InventariosAgrup1, IZS_InventariosAgrup2, IZS_EmpresasActividades, IZS_Sucursales, IZS_CentrosDeCostos, IZS_Ciudades,
            IZS_Cuentas, IZS_ClientesTiposDirecciones, IZS_Usuarios, IZS_PermisosInterfacesUsuarios, IZS_Parametros, IZS_Prefijos, IZS_Monedas,
            IZS_FormasDePago, IZS_Encabezados, IZS_Documentos, IZS_ListasDePrecio, IZS_EncabezadosMov, IZS_EncabezadosCont, IZS_InventariosExistencias,
             IZS_Inventarios, IZS_Generales, IZS_MediosMagneticos, IZS_Paises, IZS_VCrucesTodosDocs, IZS_PlantillasDocumentos, IZS_Automotores, IZS_GestionBaseDeDatos,
            IZS_Utilidades, IZS_Prospectos, IZS_ParametrosRecursos, IZS_Menu, IZS_Nomina, IZS_Auditorias, IZS_ImportarDatos, IZS_Chat, IZS_Email, IZS_RIPS,
            IZS_Contabilizaciones, IZS_Correos, IZS_Financiar, IZS_ClasifImpto, IZS_Balanzas, IZS_Inventarios_Balanzas, IZS_PropiedadHorizonta, IZS_EncabezadosMesas,
            IZS_Impuestos, IZS_ConciliacionBancaria, IZS_Tareas, IZS_Treeview, IZS_InterfacesLlaves, IZS_AlertasPermisosUsuarios, IZS_CalendariosImpuestos,
            IZS_CalendariosFestivos, IZS_Departamentos, IZS_EmpresasResolucionFacturacion, IZS_HistoriaClinica, IZS_CostoPromedio, IZS_CodigosImpresora,
            IZS_Tickets, IZS_IFRS, IZS_ActivosFijos, IZS_Produccion, IZS_ProduccionAgrup1, IZS_ProduccionAgrup2, IZS_CierreYAperturaArqueoCaja,
            IZS_InventarioColoresYTallas, IZS_Synchronization, IZS_InterfazPOS, IZS_FacturacionElectronica, IZS_CodigoDeBarras, IZS_MaximosYMinimos,
            IZS_ClientesPuntos, IZS_PreciosPersonalizados, IZS_Web, IZS_InteligenciaArtificial, IZS_DocElectronicos
    {
        #region IZS_Nomina Members

        /// <summary>
        /// Actualiza las tarifas de Nomina_Items.
        /// </summary>
        /// <param name="item">Item de Nómina</param>
        /// <returns>Resultado de la modificación.</returns>
        public ModificacionUI_V2 NominaItemsSaveChanges_V2(Nomina_Items item)
        {
            // If the save throws, the caller gets null instead of an exception, so a null result
            // can mean the save failed.
            try
            {
                // Common saves the item; this wrapper adds no validation before the save.
                return new Common().NominaItemsSaveChanges(item);
            }
            catch (Exception ex)
            {
                // Only the exception's type name and stack trace are logged, not its message. The
                // label string is how this method is found in the log, so it should match the
                // method name.
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaItemsSaveChanges_V2()", ex.StackTrace);
                return null;
            }
        }

        // Returns the decimal that Common produces for the given overtime movement, with no checks
        // in this layer.
        public decimal NominaHorasExtraSaveChanges(Nomina_Movimientos nomMov)
        {
            try
            {
                return new Common().NominaHorasExtraSaveChanges(nomMov);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaHorasExtraSaveChanges()", ex.StackTrace);
                // Zero is the failure fallback, so a genuine zero result looks the same as a
                // failure unless the log is checked.
                return 0;
            }
        }

        /// <summary>
        /// Verifica si un Contrato es un proceso de LiquidacionDefinitiva
        /// </summary>
        /// <param name="idEncab">String con los IdEncab a verificar.</param>
        public bool IsPayrollSettlement(string idEncab, int idCliente)
        {
            // Both idEncab and idCliente go to Common unchanged.
            try
            {
                return new Common().IsPayrollSettlement(idEncab, idCliente);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.IsPayrollSettlement()", ex.StackTrace);
                // A failure returns false, which a caller cannot tell apart from "not a
                // settlement".
                return false;
            }
        }

        // Returns the earnings and deductions rows that Common builds for the given idEncab.
        public List<Devengados_DeduciblesUI> NominaDeduciblesDevengadosGet(string idEncab)
        {
            try
            {
                return new Common().NominaDeduciblesDevengadosGet(idEncab);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaDeduciblesDevengadosGet()", ex.StackTrace);
                // Null here marks a failure.
                return null;
            }
        }

        #endregion
    }
}
