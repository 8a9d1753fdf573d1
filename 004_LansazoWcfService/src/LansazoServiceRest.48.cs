using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;
using Newtonsoft.Json.Linq;

using DANNUS = System.Data;
using static Lansazo.WcfService.LansazoServiceRest;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region NOMINA ELECTRONICA

        public IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombos(string idsDetalleRel)
        {
            try
            {
                // Adjustment concepts are picked by label text, so renaming a concept so it no
                // longer contains "DIAS TRABAJADOS ", "INCAPACIDAD " or "LICENCIAS" silently drops
                // it from this list. The trailing spaces in the first two are part of the match.
                int[] array = (from p in ConceptosNominaElectronicaFillCombos()
                               where p.Display_member.Contains("DIAS TRABAJADOS ") || p.Display_member.Contains("INCAPACIDAD ") || p.Display_member.Contains("LICENCIAS")
                               select p.Value_member).ToArray<int>();
                string ids = idsDetalleRel;
                bool flag = string.IsNullOrEmpty(ids);
                // Ids arrive as one string joined by 'T', e.g. "12T40T7" becomes [12, 40, 7]. An
                // empty or null string means no filter and is passed on as null. A non-numeric
                // piece or an empty piece from "12TT7" makes int.Parse throw, which lands in the
                // catch and returns null.
                int[] idsRelacionados = flag ? null : (from x in ids.Split(new char[]
                {
                    'T'
                })
                                                       select int.Parse(x)).ToArray<int>();
                return new NominaElectronicaDAO().NomElectronicaAjusteFillCombos(array, idsRelacionados);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombosById(int idCliente, int idEmpresa)
        {
            try
            {
                // Uses the same label-based selection of adjustment concepts as
                // NomElectronicaAjusteFillCombos; both filters must be changed together to stay in
                // step.
                int[] idsConceptosAjustesPlanos = (from p in ConceptosNominaElectronicaFillCombos()
                                                   where p.Display_member.Contains("DIAS TRABAJADOS ") || p.Display_member.Contains("INCAPACIDAD ") || p.Display_member.Contains("LICENCIAS")
                                                   select p.Value_member).ToArray<int>();
                return new NominaElectronicaDAO().NomElectronicaAjusteFillCombosById(idCliente, idEmpresa, idsConceptosAjustesPlanos);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<VNomina_NE_Detalles_NoRef> NomElectronicaVDetallesGet(string ids, string idNomina)
        {
            try
            {
                int[] numArray;
                if (string.IsNullOrEmpty(ids))
                    numArray = null;
                else
                    numArray = ids.Split('T').Select(int.Parse).ToArray();
                // An empty idNomina means no payroll filter (null); otherwise it must parse as an
                // integer or the call returns null. The projection is lazy, so conversion runs
                // only when the caller enumerates, and errors raised then escape this catch.
                return new Common().NomElectronicaVDetallesGet(numArray, string.IsNullOrEmpty(idNomina) ? new int?() : new int?(int.Parse(idNomina))).Select(detalle => detalle.ConvertToNoRef());
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        // Shared body for the create, update and delete endpoints. The caller's delegate stamps
        // the operation onto the converted entity before the switch reads it, so the operation
        // field sent by the client is overridden. Any failure is logged and reported as null,
        // never thrown.
        private ModificacionUI ExecuteNominaDetalleChange(Nomina_NE_Detalles_NoRef detalle, Action<Nomina_NE_Detalles> CD_VD)
        {
            ModificacionUI modificacionUI;
            try
            {
                Nomina_NE_Detalles detEntity = detalle.ConvertToBase();
                // Must run before the switch; with a null delegate the operation that came in with
                // the detail decides the path.
                CD_VD?.Invoke(detEntity);

                switch (detEntity.Operacion)
                {
                    case OPERACIONES_ADO.Create:
                        modificacionUI = new NominaElectronicaDAO().CreateDetalle(detEntity);
                        break;

                    case OPERACIONES_ADO.Update:
                        {
                            modificacionUI = new NominaElectronicaDAO().UpdateDetalle(detEntity);
                            break;
                        }

                    case OPERACIONES_ADO.Delete:
                        {
                            // Delete returns nothing from the data layer, so the reply is built
                            // here with the entity's own id, an empty row version and Ok.
                            new NominaElectronicaDAO().DeleteDetalle(detEntity);
                            modificacionUI = new ModificacionUI { Id = detEntity.Id_Det, VersionRowBase64 = "", OperationResult = OPERATION_RESULTS.Ok };
                            break;
                        }

                    default:
                        // Any operation other than Create, Update or Delete is refused; the
                        // exception is caught below and the caller receives null.
                        throw new InvalidOperationException("La operación " + detEntity.Operacion.ToString() + " no es posible para el objeto Nomina_NE_Detalles.");
                };
            }
            catch (Exception exc)
            {
                LogError(exc);
                modificacionUI = null;
            }
            return modificacionUI;
        }

        // The outer try is a second guard; ExecuteNominaDetalleChange already catches and returns
        // null, so this catch only sees errors from outside it.
        public ModificacionUI NomElectronicaDetallesSaveChanges_CREATE(Nomina_NE_Detalles_NoRef detalle)
        {
            try
            {
                return ExecuteNominaDetalleChange(detalle, _detalle => _detalle.Operacion = OPERACIONES_ADO.Create);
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
                return ExecuteNominaDetalleChange(detalle, _detalle => _detalle.Operacion = OPERACIONES_ADO.Update);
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
                return ExecuteNominaDetalleChange(detalle, _detalle => _detalle.Operacion = OPERACIONES_ADO.Delete);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NomElectronicaPeriodosFillCombos()
        {
            try
            {
                return new Common().NomElectronicaPeriodosFillCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NomElectronicaTiposFillCombos()
        {
            try
            {
                return new Common().NomElectronicaTiposFillCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        // Returns 0 on failure, so a zero result cannot be told apart from an error without the
        // log.
        public int NomElectronicaInsertarEmpleados(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            try
            {
                return new Common().NomElectronicaInsertarEmpleados(idNomina, FeIni, FeFin, IdContratos, idEmpresa);
            }
            catch (Exception ex)
            {
                LogError(ex);
                return 0;
            }
        }

        // Unlike the first version, failure is reported as null rather than 0.
        public List<RespuestaNomElectronicaUI> NomElectronicaInsertarEmpleadosV2(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            try
            {
                return new NominaElectronicaDAO().NomElectronicaInsertarEmpleados_v2(idNomina, FeIni, FeFin, IdContratos, idEmpresa);
            }
            catch (Exception ex)
            {
                LogError(ex);
                return null;
            }
        }

        #endregion NOMINA ELECTRONICA

        #region RADIÁN

        // Same pattern as ExecuteNominaDetalleChange: the delegate fixes the operation before
        // dispatch, and errors become a logged null.
        private ModificacionUI ExecuteRadianEncabezadoChange(Radian_Encabezados_NoRef encabezado, Action<Radian_Encabezados> CD_VD)
        {
            ModificacionUI modificacionUI;
            try
            {
                Radian_Encabezados encEntity = encabezado.ConvertToBase();
                CD_VD?.Invoke(encEntity);

                switch (encEntity.Operacion)
                {
                    case OPERACIONES_ADO.Create:
                        modificacionUI = new LansazoRadianDAO().CreateEncabezado(encEntity);
                        break;

                    case OPERACIONES_ADO.Update:
                        {
                            modificacionUI = new LansazoRadianDAO().UpdateEncabezado(encEntity);
                            break;
                        }

                    case OPERACIONES_ADO.Delete:
                        {
                            new LansazoRadianDAO().DeleteEncabezado(encEntity);
                            // The data layer's delete returns nothing, so the reply uses the
                            // header's own id with an empty row version.
                            modificacionUI = new ModificacionUI { Id = encEntity.Id_Radi, VersionRowBase64 = "", OperationResult = OPERATION_RESULTS.Ok };
                            break;
                        }

                    default:
                        throw new InvalidOperationException("La operación " + encEntity.Operacion.ToString() + " no es posible para el objeto Radian_Encabezados.");
                };
            }
            catch (Exception exc)
            {
                LogError(exc);
                modificacionUI = null;
            }
            return modificacionUI;
        }

        public ModificacionUI RadianEncabezadosSaveChanges_CREATE(Radian_Encabezados_NoRef encabezado)
        {
            try
            {
                return ExecuteRadianEncabezadoChange(encabezado, _encab => _encab.Operacion = OPERACIONES_ADO.Create);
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
                return ExecuteRadianEncabezadoChange(encabezado, _encab => _encab.Operacion = OPERACIONES_ADO.Update);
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
                return ExecuteRadianEncabezadoChange(encabezado, _encab => _encab.Operacion = OPERACIONES_ADO.Delete);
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
                int[] numArray;
                if (string.IsNullOrEmpty(ids))
                    numArray = null;
                else
                    numArray = ids.Split('T').Select(int.Parse).ToArray();
                // ToList forces the query inside the try, so conversion errors are logged and
                // returned as null instead of escaping on enumeration. Ids use the same 'T'-joined
                // format, and an empty string means no id filter.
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
                // Both dates are converted before the query, so a bad date string in either one
                // makes the whole search return null.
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

        public IEnumerable<EntidadBaseUI> RadianEventosFillsCombos()
        {
            try
            {
                return new Common().RadianEventosFillsCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> RadianRechazosFillsCombos()
        {
            try
            {
                return new Common().RadianRechazosFillsCombos();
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
                // Materialized with ToList so that failures while reading the events are caught
                // here.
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

        public Dictionary<string, string> EspecialesFe_Empresas(int idEmpresa)
        {
            try
            {
                return new Common().EspecialesFe_Empresas(idEmpresa);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public Dictionary<string, string> EspecialesFe_Encabezados(int idEncab)
        {
            try
            {
                return new Common().EspecialesFe_Encabezados(idEncab);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        #endregion ESPECIALES FACT ELECTRONICA

        #region FACTURACION ELECTRONICA WS SQLSERVER

        public string FeHkaCantDecimal()
        {
            try
            {
                return new Common().FeHkaCantDecimal();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> ListdatosDocCruce)
        {
            try
            {
                // The list and dictionary are handed over without any checks; the returned tuple
                // pairs each response with an int and a flag produced by the data layer.
                return new FacturacionElectronicaDAO().SendDocsFactElectronicaByBloque(listDocs, decimalFormat, ListdatosDocCruce);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        // The integer passed as concepNote is forwarded unchanged to the data layer.
        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote)
        {
            try
            {
                return new FacturacionElectronicaDAO().SendDocSoporteElectronicaByBloque(listDocs, decimalFormat, ListdatosDocCruce, concepNote);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote)
        {
            try
            {
                return new FacturacionElectronicaDAO().SendDocsFactElectronicaByBloque_v3(listDocs, decimalFormat, ListdatosDocCruce, concepNote);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public string GenerateQrDocFactElectronica(int idEncab)
        {
            try
            {
                return new FacturacionElectronicaDAO().GenerateQrDocFactElectronica(idEncab);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public Tuple<string, string, DateTime, string> ValidarNotaCreditoFactElectronica(int idEncab, string concepto, string mensajeValidacion)
        {
            try
            {
                // Any validation message the data layer writes into mensajeValidacion stays local,
                // because the service parameter is not ref; only the tuple or null reaches the
                // client.
                return new FacturacionElectronicaDAO().ValidarNotaCreditoFactElectronica(idEncab, concepto, ref mensajeValidacion);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public List<CrucesFE> ValidarNotaCreditoFactElectronica_v3(int idEncab, string mensajeValidacion)
        {
            try
            {
                // The message argument is passed by ref to the data layer, but any text written
                // back into it is discarded here; callers only ever see the returned list or null.
                return new LansazoBaseDAO().ValidarNotaCreditoFactElectronica_v3(idEncab, ref mensajeValidacion);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<CombosUI> ConceptosFactElectronicaFillCombos(string idProveedor, int idDocumento)
        {
            try
            {
                // An empty idProveedor means no provider filter; a non-numeric value throws and
                // the call returns null.
                var resp = new Common().ConceptosFactElectronicaFillCombos(!string.IsNullOrEmpty(idProveedor) ? (int?)int.Parse(idProveedor) : null, idDocumento);
                return resp;
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ProveedoresFactElectronicaFillCombos()
        {
            try
            {
                return new Common().ProveedoresFactElectronicaFillCombos();
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        #endregion FACTURACION ELECTRONICA WS SQLSERVER
    }
}
