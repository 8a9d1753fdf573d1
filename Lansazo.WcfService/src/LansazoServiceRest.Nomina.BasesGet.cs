/*
 * Exposes three payroll lookups on the REST service, each following the same path: a new Common
 * instance is created per call, the matching Common method returns data-access entities, and each
 * entity is mapped to its NoRef form through its proxy method. Any exception is logged with the
 * innermost exception's message, the outer stack trace and a tag naming the operation, and the
 * method then returns null. The methods share no state and can be called in any order.
 */
#pragma warning restore CS1591 // Falta el comentario XML de elementos visibles públicamente

using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region NOMINA
        #region Bases

        // IdBases is a comma-separated list of integer ids; null or empty passes null to Common
        // instead of an array, so the filtering choice is left to Common.
        public List<DataAccess.Nomina_Bases_NoRef> NominaBasesGet(string IdBases)
        {
            try
            {
                // For "3,7" this passes [3, 7]; for "3,,7" the empty segment makes int.Parse
                // throw, so the catch below logs it and the caller gets null.
                List<DataAccess.Nomina_Bases> nominaBases = new Common().NominaBasesGet((string.IsNullOrEmpty(IdBases)) ? null : IdBases.Split(',').Select(int.Parse).ToArray());
                // If Common returned null, Select would throw and the catch would turn that into a
                // null result.
                return nominaBases.Select(Nb => Nb.NominaBasesProxy()).ToList();
            }
            catch (Exception ex)
            {
                // GetBaseException unwraps to the innermost exception so the logged message is the
                // root cause, while the stack trace comes from the outer exception.
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesGet", ex.StackTrace);
                // Callers must treat null as failure, separate from an empty list meaning no
                // matches.
                return null;
            }
        }

        #endregion

        #region MOVIMIENTOS

        #endregion

        #region NOMINA CONFIGURACION
        // All four arguments go to Common unchanged; no parsing or validation happens here.
        public List<DataAccess.Nomina_Configuracion_NoRef> NominaConfiguracionFind(bool todos, string idPlantilla, string idBase, string idItem)
        {
            try
            {
                List<DataAccess.Nomina_Configuracion> nominaConfiguracion = new Common().NominaConfiguracionFind(todos, idPlantilla, idBase, idItem);
                return nominaConfiguracion.Select(NC => NC.NominaConfiguracionProxy()).ToList();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionFind", ex.StackTrace);
                return null;
            }
        }

        #region NOMINA CONFIGURACION CUENTAS

        #endregion

        #region Conceptos por contratos

        // idConfig is forwarded as given; entries for this method are logged under the tag
        // GetNominaBasesPorContrato, not under the method's own name.
        public List<DataAccess.Nomina_Bases_PorContrato_NoRef> NominaBasesPorContratoGet(int idConfig)
        {
            try
            {
                List<DataAccess.Nomina_Bases_PorContrato> ListaBases = new Common().NominaBasesPorContratoGet(idConfig);
                return ListaBases.Select(b => b.NominaBasesPorContratoProxy()).ToList();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#GetNominaBasesPorContrato", ex.StackTrace);
                return null;
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
