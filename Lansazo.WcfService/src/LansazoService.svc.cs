/*
 * One part of a partial service class that declares many service contracts, though most regions
 * here are empty. Its only method passes an array of header ids to a new Common object and returns
 * the audit header list it yields. If that call throws, the method writes the error to the log and
 * returns null, so callers never see the exception itself.
 */
using System;
using System.Collections.Generic;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService : ILansazoService, IZS_Bodegas, IZS_Unidades,
        IZS_Empresas, IZS_UnidadesTipos, IZS_Lotes, IZS_Clientes, IZS_Productos, 
        IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3, IZS_InventariosListas, IZS_ClientesAgrup1, IZS_ClientesAgrup2, 
        IZS_ClientesAgrup3, IZS_Servicios, IZS_InventariosAgrup1, IZS_InventariosAgrup2, IZS_EmpresasActividades,
        IZS_Sucursales, IZS_CentrosDeCostos, IZS_Ciudades, IZS_Cuentas, IZS_ClientesTiposDirecciones,
        IZS_Usuarios, IZS_PermisosInterfacesUsuarios, IZS_Parametros, IZS_Prefijos, IZS_Monedas, 
        IZS_FormasDePago, IZS_Encabezados, IZS_Documentos, IZS_ListasDePrecio, IZS_EncabezadosMov, IZS_EncabezadosCont, IZS_InventariosExistencias, IZS_Inventarios,
        IZS_Generales, IZS_MediosMagneticos, IZS_Paises, IZS_VCrucesTodosDocs, IZS_PlantillasDocumentos, IZS_Automotores,
        IZS_GestionBaseDeDatos, IZS_Utilidades, IZS_Prospectos, IZS_ParametrosRecursos, IZS_Menu, 
        IZS_Nomina, IZS_Auditorias, IZS_ImportarDatos, IZS_Chat, IZS_Email, IZS_RIPS, IZS_Contabilizaciones, 
        IZS_Correos, IZS_Financiar, IZS_ClasifImpto, IZS_Balanzas, IZS_Inventarios_Balanzas, IZS_PropiedadHorizonta, IZS_EncabezadosMesas,
        IZS_Impuestos, IZS_ConciliacionBancaria, IZS_Tareas, IZS_Treeview, IZS_InterfacesLlaves, 
        IZS_AlertasPermisosUsuarios, IZS_CalendariosImpuestos,
        IZS_CalendariosFestivos, IZS_Departamentos, IZS_EmpresasResolucionFacturacion, IZS_HistoriaClinica,
        IZS_CostoPromedio, IZS_CodigosImpresora, IZS_Tickets, IZS_IFRS, IZS_ActivosFijos, IZS_Produccion, IZS_ProduccionAgrup1, IZS_ProduccionAgrup2,
        IZS_CierreYAperturaArqueoCaja, IZS_InventarioColoresYTallas,
        IZS_Synchronization, IZS_InterfazPOS, IZS_FacturacionElectronica,IZS_CodigoDeBarras, 
        IZS_MaximosYMinimos, IZS_ClientesPuntos, IZS_PreciosPersonalizados, IZS_Web, IZS_InteligenciaArtificial,
        IZS_DocElectronicos
    {
        #region IZS_Nomina



        #region Liquidacion Nomina
        
        #endregion

        #region Dispersar Nomina
        

        #endregion

        #region Nomina Electronica

        #endregion

        #endregion

        #region IZS_Encabezados

        #endregion

        #region Importaciones
        


        #endregion

        #region AUDITORIA

        // The int[] is forwarded as is, so a null or empty array reaches the facade unchanged. Any
        // exception it raises produces a null list here.
        public List<Encabezados> AuditoriaEncabezadosGetCast(int[] IdEncabs)
        {
            // A new Common instance is built for each call, so no state is kept between requests
            // in this method.
            try
            { return new Common().AuditoriaEncabezadosGetCast(IdEncabs); }
            catch (Exception ex)
            {
                // The log text joins the name of the running method, the exception message and its
                // stack trace into one string. This keeps enough context to trace the failure,
                // since the exception is not passed on.
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // Null is the only failure signal the caller gets, so any client of this operation
                // must check for null before using the list.
                return null;
            }
        }
        #endregion
    }
}
