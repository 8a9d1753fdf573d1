/*
 * Endpoints for electronic payroll details and for Radián headers and events, all delegating to
 * Common. Reads split T-separated id strings into int arrays, call Common's Get or Find method and
 * convert each model row with ConvertToNoRef into a list. Writes go through one helper per table,
 * ExecuteNominaDetalleChange or ExecuteRadianEncabezadoChange. The helper converts the client copy
 * with ConvertToBase, applies the state mark passed by the CREATE, UPDATE or DELETE endpoint, and
 * saves through Common. Every failure is logged through LogError and answered with null, or with 0
 * for NomElectronicaInsertarEmpleados.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;
using Newtonsoft.Json.Linq;

using static Lansazo.WcfService.LansazoServiceRest;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region NOMINA ELECTRONICA

        public IEnumerable<VNomina_NE_Detalles_NoRef> NomElectronicaVDetallesGet(string ids, string idNomina)
        {
            try
            {
                int[] numArray;
                // Ids arrive joined by the letter T, not a pipe, so "4T7T9" becomes {4, 7, 9}.
                // Null or empty passes null to Common. An empty or non-numeric piece, as in "4T",
                // makes int.Parse throw a FormatException, which is logged and answered with null.
                if (string.IsNullOrEmpty(ids))
                    numArray = null;
                else
                    numArray = ids.Split('T').Select(int.Parse).ToArray();
                // idNomina is optional: null or empty becomes an empty int?, while "12" becomes
                // 12. Anything int.Parse rejects is logged and answered with null. ToList converts
                // every row inside the try.
                return new Common().NomElectronicaVDetallesGet(numArray, string.IsNullOrEmpty(idNomina) ? new int?() : new int?(int.Parse(idNomina))).Select(detalle => detalle.ConvertToNoRef()).ToList();
            }
            catch (Exception exc)
            {
                LogError(exc);
                // Null is the only failure answer for this read, whether the ids, idNomina, the
                // query or a conversion failed.
                return null;
            }
        }

        // Shared body for the create, update and delete endpoints: the detail is copied from its client copy
        // (ConvertToBase), marked as the endpoint says and saved through Common.NomElectronicaDetallesSaveChanges, the
        // back end SOAP uses, which answers the payroll header's ModificacionUI (empty when nothing was saved). The data
        // class of another version (NominaElectronicaDAO, the operation stamped on Nomina_NE_Detalles.Operacion as
        // OPERACIONES_ADO) no file holds. Any failure is logged and reported as null, never thrown.
        private ModificacionUI ExecuteNominaDetalleChange(Nomina_NE_Detalles_NoRef detalle, Action<Nomina_NE_Detalles> mark)
        {
            try
            {
                Nomina_NE_Detalles detEntity = detalle.ConvertToBase();
                // The mark is applied to the converted entity before the save, so Common receives
                // the row already flagged as added, modified or deleted.
                mark(detEntity);
                return new Common().NomElectronicaDetallesSaveChanges(detEntity);
            }
            catch (Exception exc)
            {
                // Exceptions from ConvertToBase, the mark or the save all land here.
                LogError(exc);
                return null;
            }
        }

        public ModificacionUI NomElectronicaDetallesSaveChanges_CREATE(Nomina_NE_Detalles_NoRef detalle)
        {
            try
            {
                // The lambda only flags the entity and runs inside the helper's try. A failure in
                // it is therefore logged there once, and this endpoint returns the helper's null.
                return ExecuteNominaDetalleChange(detalle, _detalle => _detalle.MarkAsAdded());
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public ModificacionUI NomElectronicaDetallesSaveChanges_UPDATE(Nomina_NE_Detalles_NoRef detalle)
        {
            try
            {
                return ExecuteNominaDetalleChange(detalle, _detalle => _detalle.MarkAsModified());
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public ModificacionUI NomElectronicaDetallesSaveChanges_DELETE(Nomina_NE_Detalles_NoRef detalle)
        {
            try
            {
                // The delete also sends the full client copy through ConvertToBase; it differs
                // from the create and update endpoints only in the mark.
                return ExecuteNominaDetalleChange(detalle, _detalle => _detalle.MarkAsDeleted());
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public int NomElectronicaInsertarEmpleados(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            try
            {
                // Passes the payroll id, the period bounds, the contract ids as text and the
                // company to Common, and returns its int unchanged. 0 is the failure answer.
                return new Common().NomElectronicaInsertarEmpleados(idNomina, FeIni, FeFin, IdContratos, idEmpresa);
            }
            catch (Exception ex)
            {
                LogError(ex);
                return 0;
            }
        }

        #endregion NOMINA ELECTRONICA

        #region RADIÁN

        // Same pattern as ExecuteNominaDetalleChange, through Common.RadianEncabezadosSaveChanges (Common.Radian.Encabezados.cs), which
        // answers the header's id in IdObjeto (0 when nothing was saved; a deleted header answers its own id). The
        // other version's LansazoRadianDAO and Radian_Encabezados.Operacion no file holds.
        private ModificacionUI ExecuteRadianEncabezadoChange(Radian_Encabezados_NoRef encabezado, Action<Radian_Encabezados> mark)
        {
            try
            {
                Radian_Encabezados encEntity = encabezado.ConvertToBase();
                mark(encEntity);
                return new Common().RadianEncabezadosSaveChanges(encEntity);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public ModificacionUI RadianEncabezadosSaveChanges_CREATE(Radian_Encabezados_NoRef encabezado)
        {
            try
            {
                // The create, update and delete endpoints differ only in the mark they pass to
                // ExecuteRadianEncabezadoChange.
                return ExecuteRadianEncabezadoChange(encabezado, _encab => _encab.MarkAsAdded());
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public ModificacionUI RadianEncabezadosSaveChanges_UPDATE(Radian_Encabezados_NoRef encabezado)
        {
            try
            {
                return ExecuteRadianEncabezadoChange(encabezado, _encab => _encab.MarkAsModified());
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public ModificacionUI RadianEncabezadosSaveChanges_DELETE(Radian_Encabezados_NoRef encabezado)
        {
            try
            {
                // As with the detail delete, the whole header is converted and flagged as deleted
                // before Common saves it.
                return ExecuteRadianEncabezadoChange(encabezado, _encab => _encab.MarkAsDeleted());
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<Radian_Encabezados_NoRef> RadianEncabezadosGet(string ids)
        {
            try
            {
                // Uses the same T-separated parsing as NomElectronicaVDetallesGet, so "2T5" asks
                // Common for headers 2 and 5. Null or empty passes a null array.
                int[] numArray;
                if (string.IsNullOrEmpty(ids))
                    numArray = null;
                else
                    numArray = ids.Split('T').Select(int.Parse).ToArray();
                // ConvertToNoRef is applied to each header, and ToList materializes them before
                // the try exits.
                return new Common().RadianEncabezadosGet(numArray).Select(encab => encab.ConvertToNoRef()).ToList();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<Radian_Encabezados_NoRef> RadianEncabezadosFind(bool todos, string empresa, string cufe, string fechaini, string fechafin)
        {
            try
            {
                // Both date bounds are parsed by ConvertFromStringToDateTime before the query.
                DateTime fechaIni = ConvertFromStringToDateTime(fechaini);
                DateTime fechaFin = ConvertFromStringToDateTime(fechafin);
                return new Common().RadianEncabezadosFind(todos, empresa, cufe, fechaIni, fechaFin).Select(encab => encab.ConvertToNoRef()).ToList();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<Radian_Eventos_NoRef> RadianEventos_Find(bool todos, string idEvento, string codigoDian)
        {
            try
            {
                return new Common().RadianEventos_Find(todos, idEvento, codigoDian).Select(evento => evento.ConvertToNoRef()).ToList();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        #endregion RADIÁN

        #region ESPECIALES FACT ELECTRONICA

        #endregion ESPECIALES FACT ELECTRONICA

        #region FACTURACION ELECTRONICA WS SQLSERVER

        #endregion FACTURACION ELECTRONICA WS SQLSERVER
    }
}
