/*
 * Wraps the data layer for payroll commission setup, termination reasons, payroll liquidation and
 * dispersal, bulk imports of headers, clients and inventory, header audit and header date lookups.
 * Every method builds its own Common, forwards its arguments unchanged and returns the result as
 * is, so nothing is kept on this side between calls. On any exception it writes one
 * BLUtilidades.Error line and returns a neutral value instead: null for objects, lists,
 * dictionaries and dates, false for bools, and 0 for the int.
 */
using System;
using System.Collections.Generic;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<Nomina_Motivos_Retiro> NominaMotivosRetiroFind(bool todos, string codigo, string descripcion)
        {
            // The IEnumerable is returned as is. If Common hands back a deferred query, it is
            // enumerated after this method returns and outside the try, so errors raised at that
            // point are not logged here.
            try
            { return new Common().NominaMotivosRetiroFind(todos, codigo, descripcion); }
            catch (Exception ex)
            {
                // string.Format fills {0} with BRHelpers.GetCurrentMethod(), {1} with the
                // exception message and {2} with its stack trace. Inner exceptions are not written
                // into this line.
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // Failure yields null rather than an empty sequence, so callers must check for
                // null before enumerating.
                return null;
            }
        }

        /// <summary>
        /// Takes no arguments and forwards straight to Common's commission configuration read.
        /// </summary>
        public IEnumerable<Nomina_Comisiones_Configuracion> NominaConfiguracionComisionesGet()
        {
            try
            { return new Common().NominaConfiguracionComisionesGet(); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // As with the other reads, an exception yields null, not an empty sequence.
                return null;
            }
        }

        /// <summary>
        /// The commission id goes to Common's duplicate check unchanged.
        /// </summary>
        public bool NominaConfiguracionComisionesDuplicada(int IdComi)
        {
            try
            { return new Common().NominaConfiguracionComisionesDuplicada(IdComi); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // A false here covers both a false from Common and any exception.
                return false;
            }
        }

        /// <summary>
        /// Common already returns an EntidadBaseUI here, so unlike NominaMotivosRetiroSaveChanges
        /// there is no General.ConvertFromNewV2ToEntidadBaseUI step.
        /// </summary>
        public EntidadBaseUI NominaConfiguracionComisionesSaveChanges(Nomina_Comisiones_Configuracion comi)
        {
            try
            { return new Common().NominaConfiguracionComisionesSaveChanges(comi); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // A failed save comes back as null, so the caller has no result object to inspect.
                return null;
            }
        }

        /// <summary>
        /// Common's int is returned unchanged.
        /// </summary>
        public int NominaConfiguracionComisionesMaxima()
        {
            try
            { return new Common().NominaConfiguracionComisionesMaxima(); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // On failure the caller receives 0, the same value as a real result of 0.
                return 0;
            }
        }

        /// <summary>
        /// IdClientes is a single string passed through as is; its format is left to Common.
        /// </summary>
        public bool NominaConfiguracionComisionesEmpleadosUpdate(int IdNomComision, string IdClientes)
        {
            try
            { return new Common().NominaConfiguracionComisionesEmpleadosUpdate(IdNomComision, IdClientes); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // A false covers both Common's own false and any exception during the update.
                return false;
            }
        }

        /// <summary>
        /// The commission id is forwarded; the rows come back as generic EntidadBaseUI items.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaConfiguracionComisionesEmpleadosSelect(int IdNomComision)
        {
            try
            { return new Common().NominaConfiguracionComisionesEmpleadosSelect(IdNomComision); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        public bool NominaConfiguracionComisionesDeleteAll(int idcomi)
        {
            try
            { return new Common().NominaConfiguracionComisionesDeleteAll(idcomi); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // A false may mean Common answered false or that the delete threw. This method
                // cannot say how far Common got before an exception.
                return false;
            }
        }

        /// <summary>
        /// idEncab and IdEmpresa are ints, while idEmpleado and idNomMov are strings; all four
        /// reach Common unchanged.
        /// </summary>
        public bool LiquidarNominaHijos(int idEncab, int IdEmpresa, string idEmpleado, string idNomMov) 
        {
            try
            { return new Common().LiquidarNominaHijos(idEncab, IdEmpresa, idEmpleado, idNomMov); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // Any exception during liquidation yields false after logging.
                return false;
            }
        }

        /// <summary>
        /// idEncab and idNomMov go to Common unchanged.
        /// </summary>
        public bool DispersarNomina(int idEncab, string idNomMov)
        {
            try
            { return new Common().DispersarNomina(idEncab, idNomMov); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // A failed dispersal is reported only as false; the detail is in the
                // BLUtilidades.Error line.
                return false;
            }
        }

        /// <summary>
        /// arreglo is passed straight into Common's own out parameter, so on success it holds
        /// whatever Common wrote there.
        /// </summary>
        public List<Encabezados_Cont> ImportarEncabezadosContables(List<Encabezados_Cont> liEncCont, out string arreglo)
        {
            try
            { return new Common().ImportarEncabezadosContables(liEncCont, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // The compiler cannot treat arreglo as assigned when the try may have thrown
                // before Common set it, so it is given null here.
                arreglo = null;
                // After a failure both the returned list and arreglo are null.
                return null;
            }
        }

        /// <summary>
        /// Follows the same out-string pattern as ImportarEncabezadosContables.
        /// </summary>
        public List<Encabezados_Mov> ImportarEncabezadosMovimientos(List<Encabezados_Mov> liEncMov, out string arreglo)
        {
            try
            { return new Common().ImportarEncabezadosMovimientos(liEncMov, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // The out string must be assigned here for the same definite-assignment reason.
                arreglo = null;
                return null;
            }
        }

        /// <summary>
        /// Takes the special-movement list together with the movement list, and has no out string,
        /// so a failure yields only a null list.
        /// </summary>
        public List<Encabezados_MovEspecial> ImportarEncMovEspeciales(List<Encabezados_MovEspecial> liEncMovEsp, List<Encabezados_Mov> liEncMov)
        {
            try
            { return new Common().ImportarEncMovEspeciales(liEncMovEsp, liEncMov); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Client rows go to Common, and any text it reports comes back through arreglo.
        /// </summary>
        public List<Clientes> ImportarClientes(List<Clientes> liCli, out string arreglo)
        {
            try
            { return new Common().ImportarClientes(liCli, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // Set to null for the same definite-assignment reason as the other imports.
                arreglo = null;
                return null;
            }
        }

        /// <summary>
        /// Address rows follow the same out-string import pattern.
        /// </summary>
        public List<Clientes_Direcciones> ImportarClientesDirecciones(List<Clientes_Direcciones> liCliDir, out string arreglo)
        {
            try
            { return new Common().ImportarClientesDirecciones(liCliDir, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

        /// <summary>
        /// The id array is passed unchanged, and Common's int-keyed dictionary is returned as is.
        /// </summary>
        public Dictionary<int, decimal> InventariosexistentesRutasGet(int[] ids)
        {
            try
            { return new Common().InventariosexistentesRutasGet(ids); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // Failure yields null rather than an empty dictionary.
                return null;
            }
        }

        /// <summary>
        /// The code array is passed unchanged; the dictionary Common builds is returned as is.
        /// </summary>
        public Dictionary<int, string> ImportarInventariosIdInventariosGet(string[] codigos)
        {
            try
            { return new Common().ImportarInventariosIdInventariosGet(codigos); }
            catch (Exception ex) {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Production-route rows follow the out-string import pattern.
        /// </summary>
        public List<Inventarios_RutasProduccion> ImportarInventariosRutasProd(List<Inventarios_RutasProduccion> liInvRut, out string arreglo)
        {
            try
            { return new Common().ImportarInventariosRutasProd(liInvRut, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // Set to null so that arreglo is assigned on this path too.
                arreglo = null;
                return null;
            }
        }

        /// <summary>
        /// Contact rows follow the out-string import pattern.
        /// </summary>
        public List<Clientes_Contactos> ImportarClientesContactos(List<Clientes_Contactos> liCliCont, out string arreglo)
        {
            try
            { return new Common().ImportarClientesContactos(liCliCont, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

        /// <summary>
        /// Like ImportarEncMovEspeciales, this takes two lists and has no out string.
        /// </summary>
        public List<Clientes_Especial> ImportarClientesEspecial(List<Clientes_Especial> liCliEsp, List<Clientes> liCli)
        {
            try
            { return new Common().ImportarClientesEspecial(liCliEsp, liCli); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Here liCli is a List&lt;string&gt;, not the List&lt;Clientes&gt; taken by
        /// ImportarClientesEspecial.
        /// </summary>
        public List<Clientes_Empleados> ImportarClientesEmpleado(List<Clientes_Empleados> liCliEmp, List<string> liCli, out string arreglo)
        {
            try
            { return new Common().ImportarClientesEmpleado(liCliEmp, liCli, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // Set to null so that arreglo is assigned on this path too.
                arreglo = null;
                return null;
            }
        }

        /// <summary>
        /// Inventory rows follow the out-string import pattern.
        /// </summary>
        public List<Inventarios> ImportarInventarios(List<Inventarios> liInv, out string arreglo)
        {
            try
            { return new Common().ImportarInventarios(liInv, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

        /// <summary>
        /// Takes a single price list with no out string, so failure yields only a null list.
        /// </summary>
        public List<Inventarios_Precios> ImportarInventariosPrecios(List<Inventarios_Precios> liInvPre)
        {
            try
            { return new Common().ImportarInventariosPrecios(liInvPre); }
            catch (Exception ex) {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// The special-inventory rows come with the inventory list and are both forwarded
        /// unchanged.
        /// </summary>
        public List<Inventarios_Especial> ImportarInventariosEspeciales(List<Inventarios_Especial> liInvEsp, List<Inventarios> liInv)
        {
            try
            { return new Common().ImportarInventariosEspeciales(liInvEsp, liInv); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// The maximum and minimum rows come with the inventory list, with no out string.
        /// </summary>
        public List<Inventarios_MaximosYMinimos> ImportarMaximosyMinimos(List<Inventarios_MaximosYMinimos> liMaxMin, List<Inventarios> liInv)
        {
            try
            { return new Common().ImportarMaximosyMinimos(liMaxMin, liInv); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }
        /// <summary>
        /// Audit rows for one header id are returned as Common's IEnumerable.
        /// </summary>
        public IEnumerable<Audit_Encabezados> AuditoriaEncabezadosGet(int IdEncab)
        {
            try
            { return new Common().AuditoriaEncabezadosGet(IdEncab); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// The termination-reason id goes to Common's duplicate check.
        /// </summary>
        public bool NominaMotRetiroDuplicado(int IdMotRet) 
        {
            try
            { return new Common().NominaMotRetiroDuplicado(IdMotRet); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // A false covers both Common's own false and any exception.
                return false;
            }
        }

        /// <summary>
        /// Common's save answers with a bool here, not the EntidadBaseUI of the other SaveChanges
        /// methods.
        /// </summary>
        public bool NominaNotasSaveChanges(Nomina_Notas NomNot)
        {
            try
            { return new Common().NominaNotasSaveChanges(NomNot); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // A failed save yields false after logging.
                return false;
            }
        }

        /// <summary>
        /// empresa and numDocumento are strings, and fechaini and fechafin bound the range; all
        /// five are forwarded as is.
        /// </summary>
        public IEnumerable<VNomina_NE_Encabezados> EncabezadosNominaElectronicaFind(bool todos, string empresa, string numDocumento, DateTime fechaini, DateTime fechafin)
        {
            try{ return new Common().EncabezadosNominaElectronicaFind(todos, empresa, numDocumento, fechaini, fechafin); }
            catch (Exception ex){
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;}
        }

        /// <summary>
        /// FechaNew is forwarded with the header's key values, and the nullable result from Common
        /// is returned unchanged.
        /// </summary>
        public DateTime? SelectEncabezadoFecha(int IdEmpresa, int IdDoc, int NumDoc, string Prefijo, DateTime FechaNew)
        {
            try
            { return new Common().SelectEncabezadoFecha(IdEmpresa, IdDoc, NumDoc, Prefijo, FechaNew); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // On failure the result is null, the same value Common's nullable result can
                // carry.
                return null;
            }
        }
        
        /// <summary>
        /// Header rows follow the out-string import pattern.
        /// </summary>
        public List<Encabezados> ImportarEncabezados(List<Encabezados> liEnc, out string arreglo)
        {
            try
            { return new Common().ImportarEncabezados(liEnc, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // Set to null because an out parameter must be assigned before the method returns.
                arreglo = null;
                return null;
            }
        }
    }
}
