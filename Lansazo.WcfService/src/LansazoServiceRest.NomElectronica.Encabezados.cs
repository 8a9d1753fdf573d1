/*
 * Serves the electronic payroll header and detail operations of the REST service. Create, update
 * and delete all go through one helper: it copies the incoming NoRef header onto a new entity,
 * lets the caller adjust that entity, and saves it through the shared _dataBaseContext. The read
 * operations turn a semicolon-separated id string into an int array, query the same context, and
 * map each entity back to its NoRef form. Every operation catches exceptions, logs them and
 * returns null instead of throwing, so callers must treat null as failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest,
        IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes,
        IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas,
        IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1,
        IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades,
        IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros,
        IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio,
        IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales,
        IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos,
        IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu,
        IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones,
        IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta,
        IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview,
        IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos,
        IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora,
        IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2,
        IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica,
        IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados,IZSR_Web,
        IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region InterfazPOS

        #endregion InterfazPOS

        #region t/gNominaElectronica

        // Shared save path for the header operations. It builds a fresh Nomina_NE_Encabezados from
        // the request and passes it to NomElectronicaEncabezadosSaveChanges. Any failure,
        // including one thrown by the callback, is logged and yields null.
        private ModificacionUI ApplyNominaChange(Nomina_NE_Encabezados_NoRef encabezado, Action<Nomina_NE_Encabezados> AccionesAntesDeGuardar)
        {
            ModificacionUI mod = null;

            try
            {
                var query = new Nomina_NE_Encabezados();

                query.FromObject_NoRef(encabezado);

                // The callback runs after the copy, so values it sets are not overwritten by the
                // copied request data.
                AccionesAntesDeGuardar(query);

                mod = _dataBaseContext.NomElectronicaEncabezadosSaveChanges(query);
            }
            catch (Exception ex)
            {
                // Logs the whole exception object, unlike the public operations, which log its
                // message, type and stack trace separately.
                Log4Net.Error.Add(ex);
                mod = null;
            }

            return mod;
        }

        public ModificacionUI NomElectronicaEncabezadosSaveChanges_CREATE(Nomina_NE_Encabezados_NoRef encabezado)
        {
            try
            {
                // A new header is always saved with the Pendiente payroll status, whatever status
                // the client sent.
                return ApplyNominaChange(encabezado, xEncab => xEncab.NE_EstadoObjNomina = (int)ServiceFacturacionElectronica.NominaElectronicaStatus.Pendiente);
            }
            catch (Exception ex)
            {
                // The helper already logs and returns null on its own failures, so this handler is
                // a second guard around the call.
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NomElectronicaEncabezadosSaveChanges_UPDATE(Nomina_NE_Encabezados_NoRef encabezado)
        {
            try
            {
                // The no-op callback saves the header exactly as received.
                return ApplyNominaChange(encabezado, xEncab => { });
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NomElectronicaEncabezadosSaveChanges_DELETE(Nomina_NE_Encabezados_NoRef encabezado)
        {
            try
            {
                // Uses the same no-op callback as the update, so the header reaches the save
                // unchanged.
                return ApplyNominaChange(encabezado, xEncab => { });
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Nomina_NE_Encabezados_NoRef> NomElectronicaEncabezadosGet(string ids)
        {
            try
            {
                var ecnt = _dataBaseContext;
                // An empty or null ids string becomes a null array for the context. Otherwise
                // "3;7;12" becomes [3, 7, 12]. A non-numeric or empty segment, such as one left by
                // a trailing ";", makes int.Parse throw, and the operation returns null.
                int[] vs = (!string.IsNullOrEmpty(ids)) ? vs = ids.Split(';').Select(int.Parse).ToArray() : vs = null;

                // The mapping to NoRef runs only when the caller enumerates the result, so an
                // error during that mapping is not caught by this try block.
                return ecnt.NomElectronicaEncabezadosGet(vs).Select(x => x.ToObject_NoRef<Nomina_NE_Encabezados, Nomina_NE_Encabezados_NoRef>());
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Nomina_NE_Detalles_NoRef> NomElectronicaDetallesGet(string ids)
        {
            try
            {
                var ecnt = _dataBaseContext;
                // Parses ids the same way as the header query: "5;9" gives [5, 9], and empty input
                // gives null.
                int[] vs = (!string.IsNullOrEmpty(ids)) ? vs = ids.Split(';').Select(int.Parse).ToArray() : vs = null;

                return ecnt.NomElectronicaDetallesGet(vs).Select(x => x.ToObject_NoRef<Nomina_NE_Detalles, Nomina_NE_Detalles_NoRef>());
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Nomina_NE_Detalles_NoRef> NomElectronicaDetallesGetByNomina(int idNomina)
        {
            try
            {
                // Takes a single payroll id, so there is no parsing step. Each returned detail is
                // mapped to its NoRef form as the caller enumerates the result.
                return _dataBaseContext.NomElectronicaDetallesGetByNomina(idNomina).Select(x => x.ToObject_NoRef<Nomina_NE_Detalles, Nomina_NE_Detalles_NoRef>());
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        #endregion t/gNominaElectronica
    }
}
