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



        public IEnumerable<VNominaContratos_NoRef> VNominaContratosGet(string ids)
        {
            try
            {
                var db = new Common();

                // Ids arrive joined by the letter 't', e.g. "12t7t30" becomes [12, 7, 30]. A null
                // or empty string passes a null array. Any piece that is not an integer makes
                // int.Parse throw, so the method reports the error and returns null.
                int[] arrayEncab = string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();

                // The Select is not materialized, so the projection runs when the caller
                // enumerates the result, outside this try block.
                return db.VNominaContratosGet(arrayEncab).Select(x=> new VNominaContratos_NoRef(x) );

            }
            catch (Exception e)
            {

                // On any failure the error is shown through Errors.MsgBox and the method falls
                // through to return null, so callers must treat null as failure.
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "VNominaContratosGet", ""));

            }

            return null;
        }

        ////*******************
        ////NOMINA
        ////LIQUIDACIÓN PRESTACIONES
        //******************
        public List<GetLiquidarPrestaciones_Result_NoRef> GetLiquidacionPrestaciones(string fechaIni, string fechaFin, string IdEmpresa, string IdItems, string IdEmpleado)
        {
            try
            {
                var db = new Common();

                // An empty company or employee id is sent as null. Otherwise the string goes
                // through aIntOrDefault. ToList forces the query to run inside the try block,
                // unlike VNominaContratosGet.
                return db.GetLiquidacionPrestaciones(fechaIni, fechaFin, string.IsNullOrEmpty(IdEmpresa) ? (int?)null : IdEmpresa.aIntOrDefault(), IdItems, string.IsNullOrEmpty(IdEmpleado) ? (int?)null : IdEmpleado.aIntOrDefault())
                    .Select(x=> new GetLiquidarPrestaciones_Result_NoRef(x)).ToList();


            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""));

            }

            return null;
        }

            ///**************************
            //REPORTES DE NOMINA 
            // TIPOS DE COTIZANTE
        public IEnumerable<EntidadBaseUI> TiposCotizanteFillsCombos()
        {
            try
            {
                var db = new Common();


                return db.TiposCotizanteFillsCombos();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TiposCotizanteFillsCombos", ""));
                
            }
            return null;
        }
        public IEnumerable<Nomina_Tipos_Cotizantes_NoRef> TiposCotizanteFind(bool todos, string id)
        {
            try
            {
                var db = new Common();

                // ToList runs the query here, so database errors are caught by this method.
                return db.TiposCotizanteFind(todos, id).Select(x => new Nomina_Tipos_Cotizantes_NoRef(x)).ToList();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TiposCotizanteFind", ""));

            }
            return null;
        }
            /// SubTIPOS DE COTIZANTE
        public IEnumerable<EntidadBaseUI> SubTiposCotizanteFillsCombos()
        {
            try
            {
                var db = new Common();


                return db.SubTiposCotizanteFillsCombos();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "SubTiposCotizanteFillsCombos", ""));

            }
            return null;
        }
        public IEnumerable<Nomina_SubTipos_Cotizantes_NoRef> SubTiposCotizanteFind(bool todos, string id)
        {
            try
            {
                var db = new Common();

                return db.SubTiposCotizanteFind(todos, id).Select(x=> new Nomina_SubTipos_Cotizantes_NoRef(x)).ToList();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "SubTiposCotizanteFind", ""));

            }
            return null;
        }
        #region nomina pago seguridad social
        /// <summary>
        /// busca el archivo de pago de seguridad social
        /// </summary>
        public List<GetPagoSeguridadSocial_Result_NoRef> GetArchivoPagoSeguridad(string fechaIni, string fechaFin, string idEmpresas, string idCentroCosto)
        {
            try
            {
                 var db = new Common();

                // An empty company or cost-center id is passed as null instead of being converted.
                return db.GetArchivoPagoSeguridad(fechaIni, fechaFin, string.IsNullOrEmpty(idEmpresas) ? (int?)null : idEmpresas.aIntOrDefault(), string.IsNullOrEmpty(idCentroCosto) ? (int?)null : idCentroCosto.aIntOrDefault())
                    .Select(x=> new GetPagoSeguridadSocial_Result_NoRef(x)).ToList();


            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""));

            }
            return null;
        }
        public List<GetAportantePagoSeguridad_Result_NoRef> GetAportantePagoSeguridad(DateTime fechaIni, string idtercero)
        {
            try
            {
                var db = new Common();

                // An empty idtercero is passed as null. The date is passed through unchanged.
                return db.GetAportantePagoSeguridad(fechaIni, string.IsNullOrEmpty(idtercero) ? (int?)null : idtercero.aIntOrDefault()).Select(x => new GetAportantePagoSeguridad_Result_NoRef(x)).ToList();


            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""));

            }
            return null;
        }
        #endregion

        public List<NominaCantDet_Result_NoRef> NominaCantDet(int idCliente, string fechaIni, string fechaFin)
        {
            try
            {
                var db = new Common();


                return db.NominaCantDet(idCliente, fechaIni, fechaFin)
                    .Select(x => new NominaCantDet_Result_NoRef(x)).ToList();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCantDet", ""));

            }
            return null;

        }
        public IEnumerable<GetNominaFacturar_Result_NoRef> NominaFacturaGet(int idEncab, bool esVend, bool EsCentro, bool CantDet)
        {
            try
            {
                var db = new Common();


                var pp = db.NominaFacturaGet(idEncab, esVend, EsCentro, CantDet);
                // This is returned as a lazy projection, so its elements are built only when the
                // caller enumerates.
                return pp.Select(x => new GetNominaFacturar_Result_NoRef(x));

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""));
            }

            return null;
        }
        //********************************
        // Nomina_Contratos_CentroCostos
        //********************************
        int ExecuteCentroCostosSave(Nomina_Contratos_CentroCostos NCentro, Action<Nomina_Contratos_CentroCostos> accion)
        {
            try
            {
                var centro = new Nomina_Contratos_CentroCostos();
                // CopyTo must run before the action, so the action sees the caller's values on a
                // fresh instance.
                NCentro.CopyTo(centro);
                accion(centro);

                var db = new Common();
                return db.NominaCentrosCostosSaveChanges(centro);

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentroCostosSave", ""));

            }
            // -1 marks a failure caught here. The public wrappers return 0 only when their own try
            // block catches, so -1 and 0 come from different places.
            return -1;
        }

        public int NominaCentrosCostosSaveChanges_CREATE(Nomina_Contratos_CentroCostos NCentro)
        {
            try
            {
                // The action receives the copied entity, not NCentro.
                return ExecuteCentroCostosSave(NCentro, x => AddContratoCentroCostos(x));



            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentroCostosSaveChanges_CREATE", ""));
                

            }
            // Reached only if ExecuteCentroCostosSave itself lets an exception escape. That method
            // normally returns -1 on error.
            return 0;
        }
        public int NominaCentrosCostosSaveChanges_UPDATE(Nomina_Contratos_CentroCostos NCentro)
        {
            try
            {
                return ExecuteCentroCostosSave(NCentro, x => UpdateContratoCentroCostos(x));



            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentrosCostosSaveChanges_UPDATE", ""));
                

            }
            return 0;
        }
        public int NominaCentrosCostosSaveChanges_DELETE(Nomina_Contratos_CentroCostos NCentro)
        {
            try
            {
                return ExecuteCentroCostosSave(NCentro, x => DeleteContratoCentroCostos(x));



            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentrosCostosSaveChanges_DELETE", ""));
                

            }
            return 0;
        }
        public bool NominaCentrosCostosDuplicada(int idCentroCosto, int idContrato)
        {
            try
            {
                var db = new Common();


                // The cost-center id is compared against the idTercero column of the assignment
                // row. The result is true if the contract already has a row for that tercero.
                return db.Nomina_Contratos_CentroCostos.Any(x => x.idTercero == idCentroCosto && x.idContrato == idContrato);
              

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentrosCostosDuplicada", ""));
                
            }

           // false is also returned when the query fails, so a lookup error cannot be told apart
           // from "not duplicated".
           return false;
        }
        public IEnumerable<Nomina_Contratos_CentroCostos_NoRef> NominaCentroCostosGet(int idContrato)
        {
            try
            {
                var db = new Common();


                // This is an IQueryable projection returned without ToList, so the query runs when
                // the caller enumerates it, after this try block has exited.
                return db.Nomina_Contratos_CentroCostos.Where(x => x.idContrato == idContrato).Select(x=> new Nomina_Contratos_CentroCostos_NoRef(x));

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentroCostosGet", ""));

            }
            return null;
        }


        #region ItemsMasivos

        public IEnumerable<Nomina_ItemsProgramados_NoRef> NominaItemsProgramadosGet(string ids)
        {
            try
            {
                var db = new Common();

                // Same 't'-separated id format as VNominaContratosGet. Null or empty ids pass a
                // null array, and a non-numeric piece throws.
                int[] arrayEncab = string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();

                return db.NominaItemsProgramadosGet(arrayEncab).Select(x=> new Nomina_ItemsProgramados_NoRef(x));

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaItemsProgramadosGet", ""));

            }

            return null;
        }

        // Copies the item into a new Nomina_ItemsProgramados, applies the action, then saves. On
        // success the save's own ModificacionUI_V2 is returned from inside the try. On failure an
        // error ModificacionUI_V2 with OperacionesUI.Error is returned instead of null.
        ModificacionUI_V2 ExecuteItemsProgramadosSave(Nomina_ItemsProgramados_NoRef item, Action<Nomina_ItemsProgramados> accion)
        {
            // Stays null on the success path, because success returns directly. It is assigned
            // only in the catch.
            ModificacionUI_V2 result = null;
            try
            {
                var proc = new Nomina_ItemsProgramados();
                item.CopyTo(proc);
                accion(proc);

                var db = new Common();
                return db.NominaItemsProgramadosSaveChanges(proc);
            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "CambiosItemsMasivos", ""));

                // The operation code is stored as the int value of
                // ModificacionUI.OperacionesUI.Error.
                result = new ModificacionUI_V2("Ocurrió un error", (int)ModificacionUI.OperacionesUI.Error);


            }
            return result;
        }

        public ModificacionUI_V2 NominaItemsProgramadosSaveChanges_CREATE(Nomina_ItemsProgramados_NoRef item)
        {
            try
            {
              return  ExecuteItemsProgramadosSave(item, x => AddItemsProgramados(x));
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "CambiosItemsMasivos", ""));
                // Null here means the helper itself threw past its own catch. Errors caught inside
                // the helper come back as a ModificacionUI_V2 with the Error operation.
                return null;
            }
        }
        public ModificacionUI_V2 NominaItemsProgramadosSaveChanges_UPDATE(Nomina_ItemsProgramados_NoRef item)
        {
            try
            {

                // The update action gets the copy built in ExecuteItemsProgramadosSave, not the
                // caller's item.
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
