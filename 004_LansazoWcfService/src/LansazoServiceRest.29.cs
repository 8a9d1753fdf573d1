#pragma warning restore CS1591 // Falta el comentario XML de elementos visibles públicamente

using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region NOMINA
        #region Bases

        // Creates a payroll base with the given new id and name. On any exception it logs and
        // returns false.
        public bool NominaBasesInsert(int IdNominaBaseNuevo, string NomNominaBaseNuevo, string IdNominaBase)
        {
            try
            {
                // An empty or null IdNominaBase is sent as a null int. Any other text must parse
                // as an integer; "15" becomes 15. Text like "abc" throws FormatException, which is
                // logged, and the caller gets false.
                return new Common().NominaBasesInsert(IdNominaBaseNuevo, NomNominaBaseNuevo, (string.IsNullOrEmpty(IdNominaBase)) ? (int?)null : int.Parse(IdNominaBase));
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.Services#NominaBasesInsert", ex.StackTrace);
                return false;
            }
        }

        // Deletes by id through the logic layer. An exception is logged and returns false.
        public bool NominaBasesDelete(int idBase)
        {
            try
            {
                return new Common().NominaBasesDelete(idBase);
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.Services#NominaBasesInsert", ex.StackTrace);
                return false;
            }
        }

        // Shared path for the three NominaBases SaveChanges operations. It copies the transfer
        // object into a new entity, lets the caller set extra fields, and then saves. setCampos
        // runs after the copy, so any field it sets overrides the copied value. Exceptions are
        // handled here by TratamientoExcepcion, so this method returns false rather than throwing.
        // As a result, the outer catch in each caller only sees what escapes this method.
        private bool ApplyNominaBaseChanges(DataAccess.Nomina_Bases_NoRef nb, Action<DataAccess.Nomina_Bases> setCampos)
        {
            bool flag;
            try
            {
                DataAccess.Nomina_Bases Nb = new DataAccess.Nomina_Bases();
                // The entity starts empty, and every field it carries comes from nb through this
                // copy.
                Nb.NominaBasesNoRefProxyAEntidad(nb);
                setCampos(Nb);
                flag = new Common().SaveChangesNominaBases(Nb);
            }
            catch (Exception ex)
            {
                ClaseGeneral.General.TratamientoExcepcion(ex);
                flag = false;
            }
            return flag;
        }

        public bool NominaBasesSaveChanges_CREATE(DataAccess.Nomina_Bases_NoRef nb)
        {
            try
            {
                return ApplyNominaBaseChanges(nb, setCampos: delegate (DataAccess.Nomina_Bases baseNomina)
                {
                    // Creation always stamps the service's own IdEmpresa. Any IdEmpresa sent in nb
                    // is replaced before saving.
                    baseNomina.IdEmpresa = this.IdEmpresa;
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        public bool NominaBasesSaveChanges_UPDATE(DataAccess.Nomina_Bases_NoRef nb)
        {
            try
            {
                // Passes no extra fields, so the update saves exactly what was copied from nb.
                return ApplyNominaBaseChanges(nb, delegate (DataAccess.Nomina_Bases baseNomina)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        public bool NominaBasesSaveChanges_DELETE(DataAccess.Nomina_Bases_NoRef nb)
        {
            try
            {
                return ApplyNominaBaseChanges(nb, delegate (DataAccess.Nomina_Bases baseNomina)
                {
                    // The delete is a change to FechaBorrado and goes through the same save call
                    // as create and update. The value stored is whatever fechaConvertir returns
                    // when given a null date.
                    baseNomina.FechaBorrado = FechaConTiempoWcf.fechaConvertir((DateTime?)null);
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesSaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }

        public List<DataAccess.Nomina_Bases_NoRef> NominaBasesGet(string IdBases)
        {
            try
            {
                // An empty or null IdBases passes null to GetNominaBases rather than an empty
                // array. Otherwise the text is split on commas and each piece is parsed, so
                // "3,7,12" becomes [3, 7, 12]. A piece that isn't an integer, such as "3, 7" with
                // a space or "3,,7", makes int.Parse throw; the caller then gets null, not an
                // empty list.
                List<DataAccess.Nomina_Bases> nominaBases = new Common().NominaBasesGet((string.IsNullOrEmpty(IdBases)) ? null : IdBases.Split(',').Select(int.Parse).ToArray());
                // Each entity is turned into its NoRef proxy before being returned. The list's
                // order follows GetNominaBases.
                return nominaBases.Select(Nb => Nb.NominaBasesProxy()).ToList();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesGet", ex.StackTrace);
                return null;
            }
        }

        // Returns 0 when the lookup throws. Callers cannot tell that case apart from a real
        // maximum of 0.
        public int NominaBasesMaxima()
        {
            try
            {
                return new Common().NominaBasesMaxima();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesMaxima", ex.StackTrace);
                return 0;
            }
        }
        #endregion

        #region MOVIMIENTOS
        // Shared path for movement saves, following the same rule as the bases helper. The copy
        // comes first, then setCampos, then the save with esDias passed through unchanged.
        // Failures are handled by TratamientoExcepcion and come back as false.
        private bool ApplyNominaMovimientoChanges(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias, Action<DataAccess.Nomina_Movimientos> setCampos)
        {
            bool flag;
            try
            {
                DataAccess.Nomina_Movimientos nm = new DataAccess.Nomina_Movimientos();
                nm.NominaMovimientosNoRefProxyAEntidad(nomMov);
                setCampos(nm);
                flag = new Common().SaveChangesNominaMovimientos(nm, esDias);
            }
            catch (Exception ex)
            {
                ClaseGeneral.General.TratamientoExcepcion(ex);
                flag = false;
            }
            return flag;
        }

        public bool NominaMovimientosItemsSaveChanges_CREATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            try
            {
                // All three movement operations pass an empty delegate. Create, update and delete
                // therefore differ only in what nomMov and esDias contain when they reach
                // SaveChangesNominaMovimientos.
                return ApplyNominaMovimientoChanges(nomMov, esDias, delegate (DataAccess.Nomina_Movimientos movimiento)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaMovimientosItemsSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        public bool NominaMovimientosItemsSaveChanges_UPDATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            try
            {
                return ApplyNominaMovimientoChanges(nomMov, esDias, delegate (DataAccess.Nomina_Movimientos movimiento)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaMovimientosItemsSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        public bool NominaMovimientosItemsSaveChanges_DELETE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            try
            {
                return ApplyNominaMovimientoChanges(nomMov, esDias, delegate (DataAccess.Nomina_Movimientos movimiento)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaMovimientosItemsSaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }

        #endregion

        #region NOMINA CONFIGURACION
        // A null result means the lookup or the proxy conversion threw. When nothing matches, the
        // result is whatever list NominaConfiguracionFind returns, converted item by item.
        public List<DataAccess.Nomina_Configuracion_NoRef> NominaConfiguracionFind(bool todos, string idPlantilla, string idBase, string idItem)
        {
            try
            {
                List<DataAccess.Nomina_Configuracion> nominaConfiguracion = new Common().NominaConfiguracionFind(todos, idPlantilla, idBase, idItem);
                return nominaConfiguracion.Select(NC => NC.NominaConfiguracionProxy()).ToList();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionFind", ex.StackTrace);
                return null;
            }
        }

        // Shared path for configuration saves. It returns the ModificacionUI from the save, or
        // null if anything throws inside. Callers must treat null as a failure, because no
        // exception reaches them.
        private ModificacionUI ApplyNominaConfiguracionChanges(DataAccess.Nomina_Configuracion_NoRef nc, Action<DataAccess.Nomina_Configuracion> setCampos)
        {
            ModificacionUI modificacionUI;
            try
            {
                DataAccess.Nomina_Configuracion Nc = new DataAccess.Nomina_Configuracion();
                Nc.NominaConfiguracionNoRefProxyAEntidad(nc);
                setCampos(Nc);
                modificacionUI = new Common().SaveChangesNominaConfiguracion(Nc);
            }
            catch (Exception ex)
            {
                ClaseGeneral.General.TratamientoExcepcion(ex);
                modificacionUI = null;
            }
            return modificacionUI;
        }

        public ModificacionUI NominaConfiguracionSaveChanges_CREATE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionChanges(nc, delegate (DataAccess.Nomina_Configuracion configuracion)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_CREATE", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionChanges(nc, delegate (DataAccess.Nomina_Configuracion configuracion)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_UPDATE", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionSaveChanges_DELETE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionChanges(nc, delegate (DataAccess.Nomina_Configuracion configuracion)
                {
                    // As with bases, the delete sets FechaBorrado from a null date through
                    // fechaConvertir and then saves like an update.
                    configuracion.FechaBorrado = FechaConTiempoWcf.fechaConvertir((DateTime?)null);
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_DELETE", ex.StackTrace);
                return null;
            }
        }

        // Returns false both when the logic layer reports false and when it throws. Only the throw
        // is logged here.
        public bool NominaConfiguracionesDeleteAll(int IdConfig)
        {
            try
            {
                return new Common().NominaConfiguracionesDeleteAll(IdConfig);
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionesDelete", ex.StackTrace);
                return false;
            }
        }

        #region NOMINA CONFIGURACION CUENTAS
        // Shared path for configuration-account saves. The copy comes first, then setCampos, then
        // the save. It returns the save result, or null after TratamientoExcepcion handles an
        // exception.
        private ModificacionUI ApplyNominaConfiguracionCuentasChanges(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc, Action<DataAccess.Nomina_Configuracion_Cuentas> setCampos)
        {
            ModificacionUI modificacionUI;
            try
            {
                DataAccess.Nomina_Configuracion_Cuentas Nc = new DataAccess.Nomina_Configuracion_Cuentas();
                Nc.NominaConfiguracionCuentasNoRefProxyAEntidad(nc);
                setCampos(Nc);
                modificacionUI = new Common().SaveChangesNominaConfiguracionCuentas(Nc);
            }
            catch (Exception ex)
            {
                ClaseGeneral.General.TratamientoExcepcion(ex);
                modificacionUI = null;
            }
            return modificacionUI;
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_CREATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            try
            {
                // Create, update and delete all pass an empty delegate, so the entity is saved
                // exactly as copied from nc.
                return ApplyNominaConfiguracionCuentasChanges(nc, delegate (DataAccess.Nomina_Configuracion_Cuentas cuenta)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_CREATE", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionCuentasChanges(nc, delegate (DataAccess.Nomina_Configuracion_Cuentas cuenta)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_UPDATE", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_DELETE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionCuentasChanges(nc, delegate (DataAccess.Nomina_Configuracion_Cuentas cuenta)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_DELETE", ex.StackTrace);
                return null;
            }
        }
        #endregion

        #region Conceptos por contratos

        public List<DataAccess.NominaBasesItemsPersonalizadosAndPorContratoUI> NominaBasesItemsPersonalizadaGet(string IdBase, int IdConfig, int idPlantilla, string operacion)
        {
            try
            {
                // IdBase and operacion follow the same rule: empty or null becomes a null int, and
                // anything else goes through int.Parse. A non-numeric value ends in the catch, so
                // the caller gets null. IdConfig and idPlantilla are already ints and are passed
                // as given.
                return new Common().NominaBasesItemsPersonalizadaGet((string.IsNullOrEmpty(IdBase)) ? (int?)null : int.Parse(IdBase), IdConfig, idPlantilla, (string.IsNullOrEmpty(operacion)) ? (int?)null : int.Parse(operacion));
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesItemsPersonalizadaGet", ex.StackTrace);
                return null;
            }
        }

        public List<DataAccess.Nomina_Bases_PorContrato_NoRef> NominaBasesPorContratoGet(int idConfig)
        {
            try
            {
                // Converts each base-per-contract entity into its NoRef proxy. Any exception
                // returns null.
                List<DataAccess.Nomina_Bases_PorContrato> ListaBases = new Common().NominaBasesPorContratoGet(idConfig);
                return ListaBases.Select(b => b.NominaBasesPorContratoProxy()).ToList();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#GetNominaBasesPorContrato", ex.StackTrace);
                return null;
            }
        }

        // Returns the logic layer's combo list as is, or null if it throws.
        public List<DataAccess.EntidadBaseUI> NominaBasesFillCombos()
        {
            try
            {
                return new Common().NominaBasesFillCombos();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesFillCombos", ex.StackTrace);
                return null;
            }
        }

        // Returns 0 on exception, as NominaBasesMaxima does, so a zero result does not prove there
        // were no rows.
        public int NominaBasesPersonalizadasMaximo()
        {
            try
            {
                return new Common().NominaBasesPersonalizadasMaximo();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesPersonalizadasMaximo", ex.StackTrace);
                return 0;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
