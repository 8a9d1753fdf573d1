/*
 * Provides payroll operations on this partial service class: checking whether a cost center is
 * already linked to a contract, listing a contract's cost-center links as NoRef copies, and saving
 * scheduled payroll items. Each method opens its own Common context. On an exception, each shows a
 * formatted message and returns false, null or an error result instead of rethrowing. Create and
 * update share one helper. The helper copies the incoming item into a Nomina_ItemsProgramados
 * entity, runs a caller-supplied action on it, and then persists it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades,IZSR_Empresas,
        IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, 
        IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios,
        IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, 
        IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros
        , IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov
        ,IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises
        , IZSR_VCrucesTodosDocs , IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos
        , IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones,
        IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta
        , IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos
        , IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora
        , IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja,
        IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos,
        IZSR_ClientesPuntos, IZSR_PreciosPersonalizados
        ,IZSR_Web, IZSR_InteligenciaArtificial
        , IZSR_DocElectronicos
    {



        #region nomina pago seguridad social
        #endregion

        // Returns true when any link row pairs this cost center with this contract; if the query
        // throws, the catch path ends in false, the same answer as "not linked".
        public bool NominaCentrosCostosDuplicada(int idCentroCosto, int idContrato)
        {
            try
            {
                var db = new Common();


                return db.Nomina_Contratos_CentroCostos.Any(x => x.IdCentroCosto == idCentroCosto && x.IdContrato == idContrato);
              

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentrosCostosDuplicada", ""));
                
            }

           // Reached only after the catch block has shown the error.
           return false;
        }
        // Lists every cost-center link of one contract, each wrapped in a
        // Nomina_Contratos_CentroCostos_NoRef.
        public IEnumerable<Nomina_Contratos_CentroCostos_NoRef> NominaCentroCostosGet(int idContrato)
        {
            try
            {
                var db = new Common();


                // Where and Select are deferred, so the rows are read when the caller enumerates
                // the result, after this method has returned and outside its try block.
                return db.Nomina_Contratos_CentroCostos.Where(x => x.IdContrato == idContrato).Select(x=> new Nomina_Contratos_CentroCostos_NoRef(x));

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentroCostosGet", ""));

            }
            // Null comes back only when building the query throws.
            return null;
        }


        #region ItemsMasivos

        // Shared by create and update: the action decides what is done to the entity before it is
        // saved.
        ModificacionUI_V2 ExecuteItemsProgramadosSave(Nomina_ItemsProgramados_NoRef item, Action<Nomina_ItemsProgramados> accion)
        {
            ModificacionUI_V2 result = null;
            try
            {
                var proc = new Nomina_ItemsProgramados();
                // Copying comes before the action so the action sees the incoming values, and the
                // action runs before the context is created.
                item.CopyTo(proc);
                accion(proc);

                var db = new Common();
                // On success the save method's own result is returned; the local result is used
                // only on the error path.
                return db.NominaItemsProgramadosSaveChanges(proc);
            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "CambiosItemsMasivos", ""));

                // On failure the caller gets a generic message with the Error operation code
                // rather than null.
                result = new ModificacionUI_V2("Ocurrió un error", (int)ModificacionUI.OperacionesUI.Error);


            }
            return result;
        }

        // Create runs the helper with AddItemsProgramados as the action.
        public ModificacionUI_V2 NominaItemsProgramadosSaveChanges_CREATE(Nomina_ItemsProgramados_NoRef item)
        {
            try
            {
              return  ExecuteItemsProgramadosSave(item, x => AddItemsProgramados(x));
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "CambiosItemsMasivos", ""));
                return null;
            }
        }
        public ModificacionUI_V2 NominaItemsProgramadosSaveChanges_UPDATE(Nomina_ItemsProgramados_NoRef item)
        {
            try
            {

                // Same flow as create, with UpdateItemsProgramados as the action.
                return ExecuteItemsProgramadosSave(item, x => UpdateItemsProgramados(x));
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "CambiosItemsMasivos", ""));
                return null;
            }
        }
        #endregion
    }
}
