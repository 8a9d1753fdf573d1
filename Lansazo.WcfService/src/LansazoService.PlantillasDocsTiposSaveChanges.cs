/*
 * Exposes service operations for country lookup, saving document print template types and finding
 * document cross matches, and hands each call to a new Common instance. The methods share no
 * state, since each builds its own Common. The older template save converts the V2 result into an
 * EntidadBaseUI, and the other methods return what Common gives. Every method catches any
 * exception, writes the message and the RefExpErrors detail to the exception log under its own
 * label, and returns null, so callers receive null rather than a fault.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService : ILansazoService, IZS_Bodegas, IZS_Unidades, IZS_Empresas, IZS_UnidadesTipos,
        IZS_Lotes, IZS_Clientes, IZS_Productos, IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3,
        IZS_InventariosListas, IZS_ClientesAgrup1, IZS_ClientesAgrup2, IZS_ClientesAgrup3,
        IZS_Servicios, IZS_InventariosAgrup1, IZS_InventariosAgrup2,
        IZS_EmpresasActividades, IZS_Sucursales, IZS_CentrosDeCostos, IZS_Ciudades, IZS_Cuentas,
        IZS_ClientesTiposDirecciones, IZS_Usuarios, IZS_PermisosInterfacesUsuarios, IZS_Parametros,
        IZS_Prefijos, IZS_Monedas, IZS_FormasDePago,
        IZS_Encabezados, IZS_Documentos, IZS_ListasDePrecio,
        IZS_EncabezadosMov, IZS_EncabezadosCont,
        IZS_InventariosExistencias,
        IZS_Inventarios,
        IZS_Generales,
        IZS_MediosMagneticos,
        IZS_Paises,
        IZS_VCrucesTodosDocs,
        IZS_PlantillasDocumentos,
        IZS_Automotores,
        IZS_GestionBaseDeDatos,
        IZS_Utilidades,
        IZS_Prospectos,
        IZS_ParametrosRecursos,
        IZS_Menu,
        IZS_Nomina,
        IZS_Auditorias,
        IZS_ImportarDatos,
        IZS_Chat,
        IZS_Email,
        IZS_RIPS, IZS_Contabilizaciones, IZS_Correos,
        IZS_Financiar,
        IZS_ClasifImpto,
        IZS_Balanzas,
        IZS_Inventarios_Balanzas,
        IZS_PropiedadHorizonta,
        IZS_EncabezadosMesas,
        IZS_Impuestos,
        IZS_ConciliacionBancaria,
        IZS_Tareas,
        IZS_Treeview,
        IZS_InterfacesLlaves,
        IZS_AlertasPermisosUsuarios, 
        IZS_CalendariosImpuestos,
        IZS_CalendariosFestivos,
        IZS_Departamentos,
        IZS_EmpresasResolucionFacturacion,
        IZS_HistoriaClinica,
        IZS_CostoPromedio,
        IZS_CodigosImpresora, 
        IZS_Tickets,
        IZS_IFRS,
        IZS_ActivosFijos,
        IZS_Produccion,
        IZS_ProduccionAgrup1,
        IZS_ProduccionAgrup2,
        IZS_CierreYAperturaArqueoCaja,
        IZS_InventarioColoresYTallas,
        IZS_Synchronization,
        IZS_InterfazPOS,
        IZS_FacturacionElectronica,
        IZS_CodigoDeBarras,
        IZS_MaximosYMinimos,
        IZS_ClientesPuntos,
        IZS_PreciosPersonalizados,
        IZS_Web,
        IZS_InteligenciaArtificial,
        IZS_DocElectronicos
    {



        /*
         *              Metodos para interfaz Paises
         */
        #region Interfaz Paises

        public IEnumerable<Paises> PaisesGet(int[] ids)
        {
            try
            {
                // The ids array is forwarded with no check here, so Common decides how a null or
                // empty array is treated.
                return new Common().PaisesGet(ids);
            }
            catch (Exception ex)
            {
                // The log text joins a fixed method label, the exception message, a separator
                // marker and the detail text, so entries can be traced to the method that failed.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PaisesGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                // A failed lookup reaches the client as a null list, so callers must check for
                // null before using the result.
                return null;
            }
        }

        #endregion

#region CRUCE DE DOCUMENTOS O SALDOS A FAVOR TODO EN UNO


#endregion

#region Plantillas de documentos

        





        // Older entry point for saving a template type: it runs the same Common save as the V2
        // method and differs only in the type it returns.
        public EntidadBaseUI PlantillasDocsTiposSaveChanges(PlantillasImpresionesDocs_Tipos tipo)
        {
            try
            {
                // The conversion runs inside the try, so a failure while converting the V2 result
                // is also logged and yields null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().PlantillasDocsTiposSaveChanges(tipo));
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasDocsTiposSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Guardar
        /// </summary>
        public ModificacionUI_V2 PlantillasDocsTiposSaveChanges_V2(PlantillasImpresionesDocs_Tipos tipo)
        {
            try
            {
               // The Common result is returned with no conversion, so clients get the
               // ModificacionUI_V2 shape as Common built it.
               return new Common().PlantillasDocsTiposSaveChanges(tipo);
            }
            catch (Exception ex)
            {
                // The _V2 in the log label tells this method's errors apart from those of the
                // older save method.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasDocsTiposSaveChanges_V2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        #endregion

        #region AUTOMOTORES

        #endregion

        // All six filters go to Common in the same order, and the idDocumento array is forwarded
        // with no check here.
        public IEnumerable<VCruces_TodosDocs> VCruces_TodosDocsFind(bool todos, int idCliente, int[] idDocumento, int excluir, int idEncab, int idCentroC)
        {
            try
            {
                return new Common().VCruces_TodosDocsFind(todos, idCliente, idDocumento, excluir, idEncab, idCentroC);
            }
            catch (Exception ex)
            {
                // As in the other methods, an exception is logged and swallowed, so a null list
                // tells the caller that the search threw.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/VCruces_TodosDocsFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }
    }
}
