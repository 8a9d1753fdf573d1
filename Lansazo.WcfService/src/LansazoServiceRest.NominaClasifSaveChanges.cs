/*
 * Saves payroll classification records. Each of the three public operations passes its input to
 * one private helper, which copies it into a new Nomina_Clasificacion, applies a per-operation
 * action and hands the copy to DAL.NominaClasifSaveChanges. Failures inside the helper are logged
 * and turned into an error result. Failures that escape the helper go to ErrorHandling and yield
 * null.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos,
                                                 IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas,
                                                 IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1,
                                                 IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos,
            IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros,
            IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov,
            IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises,
            IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos,
            IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS,
            IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
            IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios,
            IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica,
             IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja,
            IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos,
            IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region NOMINA_BASES_PERSONALIZADAS

        #endregion

        #region NOMINA_BASES_POR_CONTRATO

        #endregion





        #region NOMINA_CLASF

        // Shared path for create, update and delete. The accion delegate is the only point where
        // an operation can adjust the copied record before it is saved.
        private ModificacionUI_V2 ExecuteNominaClasifSave(Nomina_Clasificacion_NoRef clasf, Action<Nomina_Clasificacion> accion)
        {
            try
            {
                // The record passed to accion and to the DAL is a separate instance from clasf,
                // built as the type the DAL expects.
                var BaseActual = new Nomina_Clasificacion();
                clasf.CopyTo(BaseActual);
                // Runs after CopyTo, so any value the delegate sets replaces the copied one.
                accion(BaseActual);
                return DAL.NominaClasifSaveChanges(BaseActual);
            }
            catch (Exception ex)
            {
                // Any exception from copying, from the delegate or from the DAL call ends here. It
                // is logged and converted into a result object instead of propagating to the
                // caller.
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                return ResultFactory.Create(294, ResourceStrings.Get(41043));
            }
        }

        public ModificacionUI_V2 NominaClasifSaveChanges_CREATE(Nomina_Clasificacion_NoRef clasf)
        {
            try
            {
                // The lambda is empty, so the copied record is saved unchanged. Update and delete
                // below take exactly the same path.
                return ExecuteNominaClasifSave(clasf, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                // Reached only if the helper's own catch block throws, since that block already
                // catches every Exception. Callers then get null instead of a result.
                ErrorHandling(ex);
                return null;
            }
        }

        // Same as create: an empty action and the same DAL call.
        public ModificacionUI_V2 NominaClasifSaveChanges_UPDATE(Nomina_Clasificacion_NoRef clasf)
        {
            try
            {
                return ExecuteNominaClasifSave(clasf, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }

        // Also passes an empty action to the same save call.
        public ModificacionUI_V2 NominaClasifSaveChanges_DELETE(Nomina_Clasificacion_NoRef clasf)
        {
            try
            {
                return ExecuteNominaClasifSave(clasf, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }
        #endregion

    }
}
