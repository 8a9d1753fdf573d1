/*
 * Exposes the prospect operations of a service class that implements many interfaces; only these
 * members are in this part. Each public method turns string parameters into typed values, calls
 * the data layer obtained from GetEntity, and converts entities into _NoRef copies for the caller.
 * The create, update and delete methods all go through SaveProspect and differ only in the entity
 * state their lambda sets. Every method catches its own exceptions, logs them through
 * SoporteClientes.Soporte.ControlExcepciones and returns null, so callers receive null rather than
 * an error.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Text;
using System.Xml.Linq;
using Lansazo.DataAccess;
using Newtonsoft.Json;
using System.Net.Http;
using System.Dynamic;
using System.Runtime.Caching;
using System.Globalization;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos,
        IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio,
        IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios,
        IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades,
        IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros,
        IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises,
        IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores,
        IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_ImportarDatos, IZSR_Prospectos, IZSR_ParametrosRecursos,
        IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_Chat, IZSR_Email,
        IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_PropiedadHorizonta,
        IZSR_Balanzas, IZSR_Inventarios_Balanzas,
        IZSR_EncabezadosMesas,
        IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios,
        IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion,
        IZSR_HistoriaClinica, IZSR_CostoPromedio,
        IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos,
        IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2,
        IZSR_CierreYAperturaArqueoCaja,
        IZSR_InventarioColoresYTallas,
        IZSR_Synchronization, IZSR_InterfazPOS,
        IZSR_FacturacionElectronica,
        IZSR_CodigoDeBarras,
        IZSR_MaximosYMinimos,
        IZSR_ClientesPuntos,
        IZSR_PreciosPersonalizados, IZSR_Web,
        IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // Accepts only the exact pattern with a literal T and Z and no fractional seconds or
        // numeric offset. Any other text, including empty or null, returns DateTime.MinValue
        // instead of throwing, so a bad date reaches the data layer as MinValue.
        private DateTime ParseDate(string json_date)
        {
            // Null becomes empty so TryParseExact fails normally and takes the MinValue branch
            // below.
            if (json_date == null) json_date = string.Empty;
            // DateTimeStyles.None leaves the trailing Z as a literal, so the result is not
            // converted to local time or marked as UTC.
            if (!DateTime.TryParseExact(json_date, "yyyy-MM-ddTHH:mm:ssZ", CI_EN, DateTimeStyles.None, out DateTime result))
                return DateTime.MinValue;
            return result;
        }

        #region Prospectos

        public IEnumerable<EntidadBaseUI> ProspectosFillsCombos(string idUsuario)
        {
            try
            {
                Common entity = GetEntity();
                // Null or empty means no user filter; a non-numeric value makes Convert.ToInt32
                // throw, which the catch turns into a null result.
                int? ID_Usuario = !string.IsNullOrEmpty(idUsuario) ? Convert.ToInt32(idUsuario) : null;
                return entity.ProspectosFillsCombos(ID_Usuario);
            }
            catch (Exception ex)
            {
                SoporteClientes.Soporte.ControlExcepciones(new Mensaje("Error", ex.GetBaseException().Message, "ERROR", ex.StackTrace));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ProspectosEstadosFillCombos()
        {
            try
            {
                return GetEntity().ClientesProspectosEstadosFillCombos();
            }
            catch (Exception ex)
            {
                SoporteClientes.Soporte.ControlExcepciones(new Mensaje("Error", ex.GetBaseException().Message, "ERROR", ex.StackTrace));
                return null;
            }
        }

        // Builds a new entity from the detached copy, lets the caller's action set its state, then
        // saves it. Failures are logged here with the full exception text and return null, so the
        // catch blocks in the three public callers receive null rather than an exception from the
        // save.
        private ModificacionUI SaveProspect(Clientes_Prospectos_NoRef prospecto, Action<Clientes_Prospectos> action)
        {
            try
            {
                // A fresh entity is always created with 0; the copied fields from MigrarA supply
                // the real key for updates and deletes.
                Clientes_Prospectos objPros = Clientes_Prospectos.CreateClientes(0);
                prospecto.MigrarA(objPros);
                // The state is set after MigrarA so that no value written by the copy can replace
                // the Added, Modified or Deleted mark that ProspectosSaveChanges acts on.
                action.Invoke(objPros);
                return General.ConvertFromNewV2ToModificacionUI(GetEntity().ProspectosSaveChanges(objPros));
            }
            catch (Exception ex)
            {
                SoporteClientes.Soporte.ControlExcepciones(ex.ToString());
                return null;
            }
        }

        public ModificacionUI ProspectosSaveChanges_CREATE(Clientes_Prospectos_NoRef prospecto)
        {
            try
            {
                // The lambda only sets the state; the save itself happens inside SaveProspect.
                return SaveProspect(prospecto, (a) => a.ObjectState = System.Data.Entity.EntityState.Added);
            }
            catch (Exception ex)
            {
                SoporteClientes.Soporte.ControlExcepciones(new Mensaje("Error", ex.GetBaseException().Message, "ERROR", ex.StackTrace));
                return null;
            }
        }
        public ModificacionUI ProspectosSaveChanges_UPDATE(Clientes_Prospectos_NoRef prospecto)
        {
            try
            {
                return SaveProspect(prospecto, (a) => a.ObjectState = System.Data.Entity.EntityState.Modified);
            }
            catch (Exception ex)
            {
                SoporteClientes.Soporte.ControlExcepciones(new Mensaje("Error", ex.GetBaseException().Message, "ERROR", ex.StackTrace));
                return null;
            }
        }

        public ModificacionUI ProspectosSaveChanges_DELETE(Clientes_Prospectos_NoRef prospecto)
        {
            try
            {
                return SaveProspect(prospecto, (a) => a.ObjectState = System.Data.Entity.EntityState.Deleted);
            }
            catch (Exception ex)
            {
                SoporteClientes.Soporte.ControlExcepciones(new Mensaje("Error", ex.GetBaseException().Message, "ERROR", ex.StackTrace));
                return null;
            }
        }

        // Every filter arrives as a string and is converted here; a missing start or end date
        // becomes default(DateTime), the same value ParseDate gives for unreadable text, so the
        // data layer cannot tell a missing date from a bad one.
        public List<Tuple<Clientes_Prospectos_NoRef, DateTime?>> ProspectosFind(bool todos, string nombre, string ciudad, string idEstado, string idVendedor, string idUsuario, string fechaini, string fechafin, string EsSinseg, string fechaIniSeg, string fechaFinSeg)
        {
            bool SinSeg = false;
            DateTime fechainicio = default(DateTime);
            DateTime fechatermino = default(DateTime);
            DateTime? diaSinseguimiento1 = null;
            DateTime? diaSinseguimiento2 = null;

            try
            {
                Common entity = GetEntity();
                int? ID_Usuario = !string.IsNullOrEmpty(idUsuario) ? Convert.ToInt32(idUsuario) : null;
                // A comma-separated list such as "3,5" becomes [3, 5]; an empty value gives an
                // empty list, and a non-numeric item throws and yields null.
                List<int> estados = String.IsNullOrEmpty(idEstado) ? new List<int>() : idEstado.Split(',').Select(int.Parse).ToList();

                string dia = EsSinseg;
                if (dia == null)
                {
                    dia = "";
                }
                // Only "true" or "false" in any letter case parse; anything else, including null
                // turned into empty, leaves SinSeg false.
                bool.TryParse(dia, out SinSeg);

                // An empty string is not null, so it still goes through ParseDate and becomes
                // MinValue.
                if (fechaini != null)
                {
                    fechainicio = ParseDate(fechaini);
                }
                if (fechafin != null)
                {
                    fechatermino = ParseDate(fechafin);
                }

                // Unlike the range above, these stay null when empty, but unreadable text becomes
                // MinValue rather than null.
                if (!String.IsNullOrEmpty(fechaIniSeg))
                {
                    diaSinseguimiento1 = ParseDate(fechaIniSeg);
                }
                if (!String.IsNullOrEmpty(fechaFinSeg))
                {
                    diaSinseguimiento2 = ParseDate(fechaFinSeg);
                }
                var result = entity.ProspectosFind(todos, nombre, ciudad, estados, idVendedor, ID_Usuario, fechainicio, fechatermino, SinSeg, diaSinseguimiento1, diaSinseguimiento2);
                // Item1 is converted to its _NoRef copy while Item2 keeps the date returned with
                // it.
                return result.Select(r => new Tuple<Clientes_Prospectos_NoRef, DateTime?>(r.Item1.MigrarA<Clientes_Prospectos_NoRef>(), r.Item2)).ToList();
            }
            catch (Exception ex)
            {
                SoporteClientes.Soporte.ControlExcepciones(new Mensaje("Error", ex.GetBaseException().Message, "ERROR", ex.StackTrace));
                return null;
            }
        }


        public IEnumerable<Clientes_Prospectos_NoRef> ProspectosGet(string ids, string idUsuario)
        {
            try
            {
                Common entity = GetEntity();
                // Null or empty ids pass null, not an empty array, so the data layer receives no
                // id filter; "1,2" becomes [1, 2].
                int[] idss = !string.IsNullOrEmpty(ids) ? ids.Split(',').Select(int.Parse).ToArray() : null;
                int? ID_Usuario = !string.IsNullOrEmpty(idUsuario) ? Convert.ToInt32(idUsuario) : null;
                return entity.ProspectosGet(idss, ID_Usuario).Select(r => r.MigrarA<Clientes_Prospectos_NoRef>()).ToList();
            }
            catch (Exception ex)
            {
                SoporteClientes.Soporte.ControlExcepciones(new Mensaje("Error", ex.GetBaseException().Message, "ERROR", ex.StackTrace));
                return null;
            }
        }

        #endregion
    }
}
