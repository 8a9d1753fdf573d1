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

        // A false result here means either "not duplicated" or "the lookup threw". A caller that
        // reads false as "safe to insert" can therefore go ahead after a failed check.
        public bool NominaMotRetiroDuplicado(int IdMotRet) 
        {
            try
            { return new Common().NominaMotRetiroDuplicado(IdMotRet); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // On failure this returns false, the same value as a successful "no duplicate"
                // answer, and nothing but the log entry tells the two apart.
                return false;
            }
        }

        // If the facade throws, this returns null and not an empty sequence. Callers that
        // enumerate the result directly must check for null first.
        public IEnumerable<Nomina_Motivos_Retiro> NominaMotivosRetiroFind(bool todos, string codigo, string descripcion)
        {
            try
            { return new Common().NominaMotivosRetiroFind(todos, codigo, descripcion); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        public IEnumerable<Nomina_Comisiones_Configuracion> NominaConfiguracionComisionesGet()
        {
            try
            { return new Common().NominaConfiguracionComisionesGet(); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        // Like NominaMotRetiroDuplicado, a false result mixes "no duplicate" with "the check
        // failed".
        public bool NominaConfiguracionComisionesDuplicada(int IdComi)
        {
            try
            { return new Common().NominaConfiguracionComisionesDuplicada(IdComi); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return false;
            }
        }

        public EntidadBaseUI NominaConfiguracionComisionesSaveChanges(Nomina_Comisiones_Configuracion comi)
        {
            try
            { return new Common().NominaConfiguracionComisionesSaveChanges(comi); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        // Zero is returned both when the facade throws and possibly as a real maximum when no
        // configuration exists. A caller that derives the next id as maximum + 1 gets 1 in either
        // case.
        public int NominaConfiguracionComisionesMaxima()
        {
            try
            { return new Common().NominaConfiguracionComisionesMaxima(); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return 0;
            }
        }

        // IdClientes is passed through as one string. The facade decides how it is split into
        // employee ids; this method does not parse or validate it.
        public bool NominaConfiguracionComisionesEmpleadosUpdate(int IdNomComision, string IdClientes)
        {
            try
            { return new Common().NominaConfiguracionComisionesEmpleadosUpdate(IdNomComision, IdClientes); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return false;
            }
        }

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

        // This removes every configuration row tied to idcomi at the facade level. A false result
        // may mean nothing was deleted or that the delete threw, and only the log separates the
        // two.
        public bool NominaConfiguracionComisionesDeleteAll(int idcomi)
        {
            try
            { return new Common().NominaConfiguracionComisionesDeleteAll(idcomi); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return false;
            }
        }

        #region Liquidacion Nomina
        
        // Settlement is delegated with idEmpleado and idNomMov as strings. Their format is
        // checked, if at all, inside the facade, and a false result covers both a rejected
        // settlement and an exception.
        public bool LiquidarNominaHijos(int idEncab, int IdEmpresa, string idEmpleado, string idNomMov) 
        {
            try
            { return new Common().LiquidarNominaHijos(idEncab, IdEmpresa, idEmpleado, idNomMov); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return false;
            }
        }

        #endregion

        #region Dispersar Nomina
        
        // Disbursement returns false on any exception. Whether part of the work had already been
        // saved before the exception depends on the facade, not on this wrapper.
        public bool DispersarNomina(int idEncab, string idNomMov)
        {
            try
            { return new Common().DispersarNomina(idEncab, idNomMov); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return false;
            }
        }

        // Unlike the other SaveChanges methods, which return an entity or null, this one reports
        // only success as a bool. It returns false on failure.
        public bool NominaNotasSaveChanges(Nomina_Notas NomNot)
        {
            try
            { return new Common().NominaNotasSaveChanges(NomNot); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return false;
            }
        }


        #endregion

        #region Nomina Electronica
        // The fechaini and fechafin bounds are passed as given. This method does not check that
        // fechaini is not later than fechafin.
        public IEnumerable<VNomina_NE_Encabezados> EncabezadosNominaElectronicaFind(bool todos, string empresa, string numDocumento, DateTime fechaini, DateTime fechafin)
        {
            try{ return new Common().EncabezadosNominaElectronicaFind(todos, empresa, numDocumento, fechaini, fechafin); }
            catch (Exception ex){
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;}
        }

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

        // The nullable result lets the facade report "no date"; null is also returned when the
        // lookup throws, so the two cases look the same to the caller.
        public DateTime? SelectEncabezadoFecha(int IdEmpresa, int IdDoc, int NumDoc, string Prefijo, DateTime FechaNew)
        {
            try
            { return new Common().SelectEncabezadoFecha(IdEmpresa, IdDoc, NumDoc, Prefijo, FechaNew); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }
        
        #endregion

        #region Importaciones
        
        // An out parameter must be definitely assigned before the method exits. The catch
        // therefore sets arreglo to null, because the facade call may have thrown before assigning
        // it. The same pattern repeats in every import below that has an out parameter.
        public List<Encabezados> ImportarEncabezados(List<Encabezados> liEnc, out string arreglo)
        {
            try
            { return new Common().ImportarEncabezados(liEnc, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // This assignment is required by the compiler on the exception path. Removing it
                // stops the method from compiling.
                arreglo = null;
                return null;
            }
        }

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

        public List<Encabezados_Cont> ImportarEncabezadosContables(List<Encabezados_Cont> liEncCont, out string arreglo)
        {
            try
            { return new Common().ImportarEncabezadosContables(liEncCont, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

        public List<Encabezados_Mov> ImportarEncabezadosMovimientos(List<Encabezados_Mov> liEncMov, out string arreglo)
        {
            try
            { return new Common().ImportarEncabezadosMovimientos(liEncMov, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

        // Both lists go to the facade together; the special movement rows are imported against the
        // movement list passed alongside them. This overload has no out parameter, so only null
        // signals failure.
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

        public List<Clientes> ImportarClientes(List<Clientes> liCli, out string arreglo)
        {
            try
            { return new Common().ImportarClientes(liCli, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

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

        // Despite the lowercase "existentes" in this operation's name, it forwards to
        // InventariosExistentesRutasGet. Renaming either side would break the contract for
        // existing clients.
        public Dictionary<int, decimal> InventariosexistentesRutasGet(int[] ids)
        {
            try
            { return new Common().InventariosexistentesRutasGet(ids); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        // This map is keyed by int and holds string values, as the facade returns them. When the
        // lookup throws, the caller gets null and not an empty dictionary.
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

        public List<Inventarios_RutasProduccion> ImportarInventariosRutasProd(List<Inventarios_RutasProduccion> liInvRut, out string arreglo)
        {
            try
            { return new Common().ImportarInventariosRutasProd(liInvRut, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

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

        // This operation pairs the special client rows with the client list and, like
        // ImportarInventariosEspeciales and ImportarMaximosyMinimos, has no out message. A null
        // result is the only failure signal.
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

        // liCli is a list of strings here, not Clientes entities as in ImportarClientesEspecial.
        // The facade resolves the employees from those strings.
        public List<Clientes_Empleados> ImportarClientesEmpleado(List<Clientes_Empleados> liCliEmp, List<string> liCli, out string arreglo)
        {
            try
            { return new Common().ImportarClientesEmpleado(liCliEmp, liCli, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                arreglo = null;
                return null;
            }
        }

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

        // Price import has no out message. Null means the facade threw, and any per-row problems
        // are reported only through what the facade puts in the returned list.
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
        #endregion

        #region AUDITORIA

        // The audit lookup is for a single header id. A null result means the query threw, not
        // that no audit rows exist; callers should expect an empty sequence for "no history".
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
