/*
 * Exposes service operations for saving scale records and units and for reading a company's
 * representative/accountant string, each delegating to a new Common instance. The non-V2 save
 * methods pass Common's ModificacionUI_V2 result through General.ConvertFromNewV2ToEntidadBaseUI,
 * while the _V2 and validate methods return it unchanged. Every method catches any exception, logs
 * it under the class and method name, and returns null instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.ConstrainedExecution;
using System.ServiceModel.Syndication;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.Reflection;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Microsoft.Win32;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoService :
        ILansazoService, IZS_Bodegas, IZS_Unidades, IZS_Empresas, IZS_UnidadesTipos, IZS_Lotes, IZS_Clientes, IZS_Productos, IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3, IZS_InventariosListas, IZS_ClientesAgrup1,
        IZS_ClientesAgrup2, IZS_ClientesAgrup3, IZS_Servicios, IZS_InventariosAgrup1, IZS_InventariosAgrup2, IZS_EmpresasActividades, IZS_Sucursales, IZS_CentrosDeCostos, IZS_Ciudades, IZS_Cuentas,
        IZS_ClientesTiposDirecciones, IZS_Usuarios, IZS_PermisosInterfacesUsuarios, IZS_Parametros, IZS_Prefijos, IZS_Monedas, IZS_FormasDePago, IZS_Encabezados, IZS_Documentos, IZS_ListasDePrecio,
        IZS_EncabezadosMov, IZS_EncabezadosCont, IZS_InventariosExistencias, IZS_Inventarios, IZS_Generales, IZS_MediosMagneticos, IZS_Paises, IZS_VCrucesTodosDocs, IZS_PlantillasDocumentos, IZS_Automotores,
        IZS_GestionBaseDeDatos, IZS_Utilidades, IZS_Prospectos, IZS_ParametrosRecursos, IZS_Menu, IZS_Nomina, IZS_Auditorias, IZS_ImportarDatos, IZS_Chat, IZS_Email, IZS_RIPS, IZS_Contabilizaciones,
        IZS_Correos, IZS_Financiar, IZS_ClasifImpto, IZS_Balanzas, IZS_Inventarios_Balanzas, IZS_PropiedadHorizonta, IZS_EncabezadosMesas, IZS_Impuestos, IZS_ConciliacionBancaria, IZS_Tareas,
        IZS_Treeview, IZS_InterfacesLlaves, IZS_AlertasPermisosUsuarios, IZS_CalendariosImpuestos, IZS_CalendariosFestivos, IZS_Departamentos, IZS_EmpresasResolucionFacturacion, IZS_HistoriaClinica,
        IZS_CostoPromedio, IZS_CodigosImpresora, IZS_Tickets, IZS_IFRS, IZS_ActivosFijos, IZS_Produccion, IZS_ProduccionAgrup1, IZS_ProduccionAgrup2, IZS_CierreYAperturaArqueoCaja,
        IZS_InventarioColoresYTallas, IZS_Synchronization, IZS_InterfazPOS, IZS_FacturacionElectronica, IZS_CodigoDeBarras, IZS_MaximosYMinimos, IZS_ClientesPuntos, IZS_PreciosPersonalizados,
        IZS_Web, IZS_InteligenciaArtificial, IZS_DocElectronicos
    {
        #region "Inventarios_Balanzas"
        // Serves callers that expect EntidadBaseUI by converting the same result that
        // BalanzasSaveChanges_V2 returns, so both operations share one save path in Common.
        public EntidadBaseUI BalanzasSaveChanges(Inventarios_Balanzas balanza)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().BalanzasSaveChanges(balanza));
            }
            catch (Exception ex)
            {
                // MethodInfo.GetCurrentMethod().Name yields the running method's name, so the log
                // source reads "LansazoService.BalanzasSaveChanges". The exception is not
                // rethrown, so the caller learns of the failure only through the null return.
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }
        // Returns Common's ModificacionUI_V2 without conversion; use this when the caller reads
        // the V2 shape directly.
        public ModificacionUI_V2 BalanzasSaveChanges_V2(Inventarios_Balanzas balanza)
        {
            try
            {
                // A new Common is created on each call, so this method keeps no state between
                // requests.
                return new Common().BalanzasSaveChanges(balanza);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }




        #endregion
        #region "Inventarios_Unidades "

        // Same pattern as BalanzasSaveChanges: saves through Common.UnidadesSaveChanges and
        // converts the V2 result to EntidadBaseUI.
        public EntidadBaseUI UnidadesSaveChanges(Inventarios_Unidades unidad)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().UnidadesSaveChanges(unidad));
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        // Forwards the unit to Common.UnidadesValidate and returns its ModificacionUI_V2 as is. It
        // uses a separate Common call from UnidadesSaveChanges.
        public ModificacionUI_V2 UnidadesValidate(Inventarios_Unidades unidad)
        {
            try
            {
                return new Common().UnidadesValidate(unidad);
            }
            catch (Exception ex)
            {
                // On any exception the error is logged as "LansazoService.UnidadesValidate" and
                // null is returned, so callers must check for null before reading the result.
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        // Shares Common.UnidadesSaveChanges with UnidadesSaveChanges, so a change to that Common
        // method affects both endpoints; this one skips the EntidadBaseUI conversion.
        public ModificacionUI_V2 UnidadesSaveChanges_V2(Inventarios_Unidades unidad)
        {
            try
            {
                return new Common().UnidadesSaveChanges(unidad);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }




        #endregion
        #region "Inventarios_Unidades_Tipos"


        #endregion
        #region "Empresas "


        // Returns the string that Common.EmpresaRepresentanteContador produces for the given
        // company id. It does no conversion and has no V2 variant.
        public string EmpresaRepresentanteContador(int IdEmpresa)
        {
            try
            {
                return new Common().EmpresaRepresentanteContador(IdEmpresa);
            }
            catch (Exception ex)
            {
                // Uses the same logging as the other operations; null is returned after logging,
                // so callers cannot tell a failure from an empty answer by type alone.
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }



        #endregion
        #region "Lotes"
        #endregion
        #region "Clientes"

        #endregion
    }
}
