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

        /// <summary>
        /// Retorna el maximo orden de un itemPOS o la posición del item POS
        /// </summary>
        /// <param name="Usu">Usuario</param>
        /// <param name="Tipo">1 ó 2, Sefun el tipo vista de cliente o producto</param>
        /// <param name="idAgrup">Si tipo 1 sera el idSucursal, en caso de tipo 2 es el idAgrupacion</param>
        public int InterfazPosItemsOrdenMaxima(int Usu, int Tipo, string idAgrup)
        {
            try
            {
                int? id = (!string.IsNullOrEmpty(idAgrup)) ? Convert.ToInt32(idAgrup) : new Nullable<int>();
                return new Common().InterfazPosItemsOrdenMaxima(Usu, Tipo, id);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Actualiza un item
        /// </summary>
        /// <param name="item">Item con las actualizaciones</param>
        public bool UpdateItemPos(VItemsPos item)
        {
            try
            {
                return new Common().UpdateItemPos(item);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Eliminar todos los elementos de la lista de items
        /// </summary>
        public bool ItemPosDeleteALL(VItemsPos item)
        {
            try
            {
                return new Common().ItemPosDeleteALL(item);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }

        #endregion InterfazPOS

        #region FacturacionElectronica

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public void UpdateEstadosAllFactElectronica(string diasSincronizacion)
        {
            _dataBaseContext.UpdateEstadosAllFactElectronica(diasSincronizacion);
        }

        /// <summary>
        /// OBSOLETO: YA NO SE DEBE USAR. Se tiene que utilizar: SendDocFactElectronica_v3
        /// Metodo utilizado para realizar y verificar el envió de documentos electrónicos
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a enviar a facturación electrónica.</param>
        /// <param name="datosDocCruce">Datos del documento cruzado.</param>
        /// <param name="decimalFormat">Formato de los campos decimanes utilizados por la interfaz de configuración.</param>
        /// <param name="datosAdjunto">Datos del documento adjunto.</param>
        /// <param name="IdVersion">Versión para la facturación Electrónica</param>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int IdVersion = 2)
        {
            try
            {
                return _dataBaseContext.SendDocFactElectronica(idEncab, datosDocCruce, decimalFormat, datosAdjunto, IdVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Metodo utilizado para realizar y verificar el envió de documentos electrónicos
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a enviar a facturación electrónica.</param>
        /// <param name="datosDocCruce">Datos del documento cruzado.</param>
        /// <param name="decimalFormat">Formato de los campos decimanes utilizados por la interfaz de configuración.</param>
        /// <param name="datosAdjunto">Datos del documento adjunto.</param>
        /// <param name="concepNote">Datos del motivo/concepto de la nota asociado a las tablas MD_Conceptos_Notas.</param>
        /// <param name="idProv">datos de identificador</param>
        /// <param name="FeVer">codigo o id de la version a enviar.</param>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote, string idProv, int FeVer)
        {
            try
            {
                int? id = (!string.IsNullOrEmpty(idProv)) ? Convert.ToInt32(idProv) : new Nullable<int>();
                return _dataBaseContext.SendDocFactElectronica_v3(idEncab, datosDocCruce, decimalFormat, datosAdjunto, concepNote, id, FeVer);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
    
        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocElectronico(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocElectronico(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public async Task<RespuestaFactElectronicaUI> SendDocElectronico_V1(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocElectronico_V1(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        
        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocElectronico_V2(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electrónica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        public async Task<RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab)
        {
            try
            {
                return await _dataBaseContext.SendDocElectronico_V3(idEncab);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar nomina electronica a facturación electronica
        /// </summary>
        /// <param name="idNomina">Id del documento en las existencias</param>
        /// <param name="idDetalles">Detalles de la nomina electronica</param>
        /// <param name="idTipo">Id del tipo de nomina ("1" Noraml, "102" Ajuste)</param>
        public IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, string idDetalles, int idTipo = 1)
        {
            try
            {
                Common ecnt = _dataBaseContext;
                int[] vs = (!string.IsNullOrEmpty(idDetalles)) ? vs = idDetalles.Split('\\').Select(int.Parse).ToArray() : vs = null;

                return ecnt.SendDocNominaElectronica(idNomina, vs, idTipo);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocSoporteElectronico(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// OBSOLETO: YA NO SE DEBE USAR. Se tiene que utilizar SendDocSoporteElectronico
        /// Enviar documento a facturación electrónica.
        /// </summary>
        /// <param name="idEncab">Identificador del documento en las existencias.</param>
        /// <param name="idVersion">Identificador del formato de la versión del reporte (Incluido en el anexo técnico).</param>
        public RespuestaFactElectronicaUI SendDocSoporteElectronico_V1(int idEncab, int idVersion)
        {
            try
            {
                return _dataBaseContext.SendDocSoporteElectronico_V1(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electrónica de soporte
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico_V2(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocSoporteElectronico_V2(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Realiza un proceso de firma, zip y cargue del documento a la ruta definida en RESOLUCION_DIAN por la empresa.
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a firmar.</param>
        /// <param name="idVersion">Identificador de la versión para el formato de anexo técnico.</param>
        public RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion)
        {
            try
            {
                return _dataBaseContext.SendDocRadian(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Realiza un proceso de firma, zip y fisico, ademas de pedir un estado previo al envio.
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a firmar.</param>
        public RespuestaRadianUI SendDocRadian2(int idEncab)
        {
            try
            {
                return _dataBaseContext.SendDocRadian2(idEncab);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Realiza un proceso de firma, zip y fisico.
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a firmar.</param>
        public RespuestaRadianUI SendDocRadian3(int idEncab)
        {
            try
            {
                return _dataBaseContext.SendDocRadian3(idEncab);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Consultar el zip por CUFE
        /// </summary>
        public RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe)
        {
            try
            {
                return _dataBaseContext.GetZipByCUFE(idEmp, cufe);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Consultar la respuesta en la radian del documento electrónico
        /// </summary>
        public RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion)
        {
            try
            {
                return _dataBaseContext.ConsultarDocumentoRadian(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Consultar la respuesta en la radian del documento electrónico
        /// </summary>
        public RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab)
        {
            try
            {
                return _dataBaseContext.ConsultarDocumentoRadian2(idEncab);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        #endregion FacturacionElectronica

        #region t/gNominaElectronica

        private ModificacionUI ApplyNominaChange(Nomina_NE_Encabezados_NoRef encabezado, Action<Nomina_NE_Encabezados> AccionesAntesDeGuardar)
        {
            ModificacionUI mod = null;

            try
            {
                var query = new Nomina_NE_Encabezados();

                query.FromObject_NoRef(encabezado);

                AccionesAntesDeGuardar(query);

                mod = ServiceDataAccess.Nomina_Nom_SaveChanges(_dataBaseContext, query);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex);
                mod = null;
            }

            return mod;
        }

        public ModificacionUI NomElectronicaEncabezadosSaveChanges_CREATE(Nomina_NE_Encabezados_NoRef encabezado)
        {
            try
            {
                return ApplyNominaChange(encabezado, xEncab => xEncab.NE_EstadoObjNomina = (int)ServiceFacturacionElectronica.NominaElectronicaStatus.Pendiente);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NomElectronicaEncabezadosSaveChanges_UPDATE(Nomina_NE_Encabezados_NoRef encabezado)
        {
            try
            {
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
                int[] vs = (!string.IsNullOrEmpty(ids)) ? vs = ids.Split(';').Select(int.Parse).ToArray() : vs = null;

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
