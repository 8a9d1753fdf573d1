/*
 * Exposes service operations that read and save accounting postings (Contabilizaciones), their
 * detail lines and cost rows, the crossing rows for a header, and department records. Each one
 * delegates to a newly created Common instance and converts entities to or from their _NoRef
 * forms. Reads call a Common query and project each result with AArnoRef. Writes build a new
 * entity, apply create or update default values, load the incoming _NoRef data with
 * CargarcEntNoFKObj2 and pass the entity to a Common SaveChanges method. Every method makes its
 * own Common, so calls share no state here, and any caught exception is logged and answered with
 * null.
 */
using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using Lansazo.General;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {

        // Returns the crossing rows for the accounting header idencabcont, converted with
        // AArnoRef; ToList builds the list inside the try, so a conversion error is logged here
        // and yields null.
        public List<VIdAbonaCruces_NoRef> AbonaDocCrucesGet(int idencabcont)
        {
            try
            {
                var dmt = new Common();
                var cc = dmt.AbonaDocCrucesGet(idencabcont);
                return cc.Select(x => x.AArnoRef()).ToList();
            }
            catch (Exception ex)
            {
                // The message comes from the innermost exception through GetBaseException, while
                // the stack trace is the outer exception's own, so with wrapped exceptions the two
                // describe different levels.
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin AbonaDocCrucesGet

        // Shared save path for the Contabilizaciones operations: the caller's action sets default
        // values on a new entity, then the _NoRef data is loaded onto it and Common persists it,
        // returning its ModificacionUI_V2 result.
        private ModificacionUI_V2 SaveContabilizacionesCore(Contabilizaciones_NoRef Con, Action<Contabilizaciones> action)
        {
            ModificacionUI_V2 ModUI = null;
            try
            {
                var cc = new Contabilizaciones();
                // Defaults are applied before CargarcEntNoFKObj2, so anything that load writes
                // comes after them; swapping these two steps would change which values reach the
                // save.
                action(cc);
                // Con is not checked for null here, so that case is left to CargarcEntNoFKObj2,
                // and any exception it raises becomes a null result below.
                cc.CargarcEntNoFKObj2(Con);
                var dmt = new Common();
                ModUI = dmt.ContabilizacionesSaveChanges(cc);
            }
            catch (Exception ex)
            {
                // Failures inside the core are logged with FormatearExcepcion and turned into null
                // here, so no exception from the core reaches the catch blocks of the public
                // wrappers.
                Log.Error(ex.FormatearExcepcion());
                ModUI = null;
            }
            return ModUI;
        }//Fin SaveContabilizacionesCore
        // Creates a posting by running the core with utCreatedDefaultValues as its action.
        public ModificacionUI_V2 ContabilizacionesSaveChanges_CREATE(Contabilizaciones_NoRef Con)
        {
            try
            {
                return SaveContabilizacionesCore(Con, Cc => Cc.utCreatedDefaultValues());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin de ContabilizacionesCreate

        // Updates a posting through the same core, with utUpdatedDefaultValues as the action.
        public ModificacionUI_V2 ContabilizacionesSaveChanges_UPDATE(Contabilizaciones_NoRef Con)
        {
            try
            {
                return SaveContabilizacionesCore(Con, Cc => Cc.utUpdatedDefaultValues());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin de ContabilizacionesUpdate

        // Runs the same steps as the UPDATE operation: the utUpdatedDefaultValues action followed
        // by the ContabilizacionesSaveChanges call.
        public ModificacionUI_V2 ContabilizacionesSaveChanges_DELETE(Contabilizaciones_NoRef Con)
        {
            try
            {
                return SaveContabilizacionesCore(Con, Cc => Cc.utUpdatedDefaultValues());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin de ContabilizacionesDelete

        // ids holds integer keys joined by the letter 't'; null or empty sends null to Common
        // instead of an array.
        public IEnumerable<Contabilizaciones_NoRef> ContabilizacionesGet(string ids)
        {
            try
            {
                var dmt = new Common();
                // Example: "3t15t42" splits to {3, 15, 42}. A piece that is not an integer, such
                // as the "x" in "3tx", the empty piece in "3tt4" or after a trailing "t", makes
                // int.Parse throw, which is logged and returns null. With no ToList, the AArnoRef
                // projection runs only when the caller enumerates, after this method has returned,
                // so errors raised there are not caught by this catch.
                return dmt.ContabilizacionesGet(String.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray())
                    .Select(zz => zz.AArnoRef());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin ContabilizacionesGet

        public IEnumerable<Contabilizaciones_NoRef> ContabilizacionesFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                var dmt = new Common();
                var cc = dmt.ContabilizacionesFind(todos, codigo, descripcion);
                return cc.Select(x => x.AArnoRef()).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin ContabilizacionesFind

        // IdContab stays a string and goes to Common unparsed, unlike the 't'-joined key strings
        // of the Get methods.
        public List<Contabilizaciones_Det_NoRef> Contabilizaciones_DetFind(bool todos, string IdContab)
        {
            try
            {
                var dmt = new Common();
                var cc = dmt.Contabilizaciones_DetFind(todos, IdContab);
                return cc.Select(x => x.AArnoRef()).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin Contabilizaciones_DetFind

        // Same order as SaveContabilizacionesCore (new entity, defaults, CargarcEntNoFKObj2,
        // save), applied to detail lines and ending in ContabilizacionesDetSaveChanges.
        private ModificacionUI_V2 SaveContabilizacionesDetCore(Contabilizaciones_Det_NoRef ConD, Action<Contabilizaciones_Det> action)
        {
            ModificacionUI_V2 ModUI = null;
            try
            {
                var cc = new Contabilizaciones_Det();
                action(cc);
                cc.CargarcEntNoFKObj2(ConD);
                var dmt = new Common();
                ModUI = dmt.ContabilizacionesDetSaveChanges(cc);
            }
            catch (Exception ex)
            {
                Log.Error(ex.FormatearExcepcion());
                ModUI = null;
            }
            return ModUI;
        }//Fin SaveContabilizacionesDetCore
        // Creates a detail line with utCreatedDefaultValues as the default-value action.
        public ModificacionUI_V2 ContabilizacionesDetSaveChanges_CREATE(Contabilizaciones_Det_NoRef ConD)
        {
            try
            {
                return SaveContabilizacionesDetCore(ConD, ConD_ => ConD_.utCreatedDefaultValues());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin de ContabilizacionesDetCreate

        // Updates a detail line with utUpdatedDefaultValues as the default-value action.
        public ModificacionUI_V2 ContabilizacionesDetSaveChanges_UPDATE(Contabilizaciones_Det_NoRef ConD)
        {
            try
            {
                return SaveContabilizacionesDetCore(ConD, ConD_ => ConD_.utUpdatedDefaultValues());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin de ContabilizacionesDetUpdate

        // Runs the same action and save call as the detail UPDATE operation.
        public ModificacionUI_V2 ContabilizacionesDetSaveChanges_DELETE(Contabilizaciones_Det_NoRef ConD)
        {
            try
            {
                return SaveContabilizacionesDetCore(ConD, ConD_ => ConD_.utUpdatedDefaultValues());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin de ContabilizacionesDetDelete

        // idCont uses the same 't'-joined key format as ContabilizacionesGet: "7t9" asks for keys
        // 7 and 9, and null or empty sends null.
        public IEnumerable<Contabilizaciones_Costos_NoRef> ContabilizacionesCostosGet(string idCont)
        {
            try
            {
                var dmt = new Common();
                // As in ContabilizacionesGet, the result is a deferred projection, so AArnoRef
                // runs when the caller enumerates it rather than inside this try.
                return dmt.ContabilizacionesCostosGet(String.IsNullOrEmpty(idCont) ? null : idCont.Split('t').Select(int.Parse).ToArray())
                    .Select(zz => zz.AArnoRef());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin ContabilizacionesCostosGet

        // Department lookup by 't'-joined keys, so "1t2" becomes {1, 2}; a non-integer piece
        // throws in int.Parse and the method returns null.
        public IEnumerable<Departamentos_NoRef> DepartamentosGet(string ids)
        {
            try
            {
                var dmt = new Common();
                // ToList forces the query and the conversion inside the try, so errors in either
                // are logged and return null.
                return dmt.DepartamentosGet(String.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray())
                    .Select(zz => zz.AArnoRef()).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin DepartamentosGet

        // Department version of the save core: defaults, then CargarcEntNoFKObj2(Deps), then
        // DepartamentosSaveChanges; any exception becomes a logged null.
        private ModificacionUI_V2 SaveDepartamentosCore(Departamentos_NoRef Deps, Action<Departamentos> action)
        {
            ModificacionUI_V2 ModUI = null;
            try
            {
                var cc = new Departamentos();
                action(cc);
                cc.CargarcEntNoFKObj2(Deps);
                var dmt = new Common();
                ModUI = dmt.DepartamentosSaveChanges(cc);
            }
            catch (Exception ex)
            {
                Log.Error(ex.FormatearExcepcion());
                ModUI = null;
            }
            return ModUI;
        }//Fin SaveDepartamentosCore
        // Creates a department with utCreatedDefaultValues as the default-value action.
        public ModificacionUI_V2 DepartamentosSaveChanges_CREATE(Departamentos_NoRef Deps)
        {
            try
            {
                return SaveDepartamentosCore(Deps, Deps_ => Deps_.utCreatedDefaultValues());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin de DepartamentosCreate

        // Updates a department with utUpdatedDefaultValues as the default-value action.
        public ModificacionUI_V2 DepartamentosSaveChanges_UPDATE(Departamentos_NoRef Deps)
        {
            try
            {
                return SaveDepartamentosCore(Deps, Deps_ => Deps_.utUpdatedDefaultValues());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin de DepartamentosUpdate
    }//Fin de la clase LansazoServiceRest
}//Fin del namespace Lansazo.WcfService
