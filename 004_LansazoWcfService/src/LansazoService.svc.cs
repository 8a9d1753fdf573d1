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

        // Every operation in this partial class has the same shape: forward to Common (the
        // facade), and on any exception log the method name, message and stack
        // trace through BLUtilidades.Error, then return a neutral value. No exception crosses the
        // service boundary, so callers only ever see the neutral value.
        public EntidadBaseUI NominaMotivosRetiroSaveChanges(Nomina_Motivos_Retiro NomMotRet)
        {
            // A null result means the save threw. The caller cannot tell that apart from a facade
            // that returned null on purpose, so the log is the only record of what failed.
            try
            { return General.ConvertFromNewV2ToEntidadBaseUI(new Common().NominaMotivosRetiroSaveChanges(NomMotRet)); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        public ModificacionUI_V2 NominaMotivosRetiroSaveChanges_V2(Nomina_Motivos_Retiro NomMotRet)
        {
            try
            { return new Common().NominaMotivosRetiroSaveChanges(NomMotRet); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        #region Liquidacion Nomina
        
        #endregion

        #region Dispersar Nomina
        

        #endregion

        #region Nomina Electronica
        // On failure this returns null in place of a RespuestaDocumentos, so download callers must
        // handle a null response as well as any error state the response itself carries.
        public RespuestaDocumentos DescargarNomina(int idDetalle)
        {
            try{ return new Common().DescargarNomina(idDetalle); }
            catch (Exception ex){
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;}
        }

        #endregion

        #endregion

        #region IZS_Encabezados

        #endregion

        #region Importaciones
        
        // A false result means the header failed electronic-invoice validation or the validation
        // threw, and callers see both as a rejection.
        public bool EncabezadoImport_ValidateFactElec(Encabezados encImp)
        {
            try
            {
                return new Common().EncabezadoImport_ValidateFactElec(encImp);
            }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));

                return false;
            }
        }

        public List<EntidadBaseUI> ImportarClientesAsociacion(List<EntidadBaseUI> liCliAs, out string arreglo)
        {
            try
            { return new Common().ImportarClientesAsociacion(liCliAs, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

        #endregion

        #region AUDITORIA

        // The int[] is forwarded as is, so a null or empty array reaches the facade unchanged. Any
        // exception it raises produces a null list here.
        public List<Encabezados> AuditoriaEncabezadosGetCast(int[] IdEncabs)
        {
            try
            { return new Common().AuditoriaEncabezadosGetCast(IdEncabs); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }
        #endregion
    }
}
