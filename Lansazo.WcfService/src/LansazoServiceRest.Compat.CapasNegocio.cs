using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Names that REST files call under their versions' names (each member names its caller), joined to what the
    // project already holds (as LansazoServiceRest.Compat.Errores.cs does for the others).
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.Inventarios_Unidades.cs: bbno.uStringVacio(texto), "an empty value means no filter".
        private static class bbno
        {
            internal static bool uStringVacio(string texto) => string.IsNullOrEmpty(texto);
        }

        // LansazoServiceRest_IFRS.cs: BuildRiesgoEntity(riesgo, marca), the risk's save in the form of its neighbour
        // BuildIntervaloEntity: the client's copy becomes the entity, the caller's action marks it, Common saves it.
        private EntidadBaseUI BuildRiesgoEntity(IFRS_Riesgos_Deterioro_NoRef riesgo, Action<IFRS_Riesgos_Deterioro> actionChangesInContext)
        {
            try
            {
                IFRS_Riesgos_Deterioro ries = new IFRS_Riesgos_Deterioro();
                ConversorJsonTipos.ReferenciaToIFRSRiesgo(riesgo, ries);
                actionChangesInContext(ries);
                return new Common().IFRSRiesgosSaveChanges(ries);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException(ex.ToString());
                return null;
            }
        }

        // LansazoServiceRest.Crear_SqlUser.cs: Conexiones.SqlExecute(sql), the statement run as written on the company's database
        // (name=MainEntities); outside a transaction, as CREATE LOGIN requires.
        private static class Conexiones
        {
            internal static void SqlExecute(string sql)
            {
                using (MainEntities contexto = ContextFactory.CreateContext())
                    contexto.Database.ExecuteSqlCommand(System.Data.Entity.TransactionalBehavior.DoNotEnsureTransaction, sql);
            }
        }

        // LansazoServiceRest.HistoriaClinica.Odontologia.cs: GetIds(ids), the ids the client sends ("2t3t4"; none: all rows).
        private static int[] GetIds(string ids) => APIUtilidades.ObtenerArrayDesdeString(ids);
        // LansazoServiceRest.PlantillasCodeBar.MaximosYMinimos.cs: GetModificarMetadata<X>(copia, registroNuevo, accion) fills the new row from the
        // client's copy and runs the action that marks it: SetNuevoMetadata (added), SetModificarMetadata (modified),
        // SetBorrarMetadata (deleted).
        private void GetModificarMetadata<T>(object copia, T registro, Action<T> accion) where T : class
        {
            NoRefCopy.CopyProperties(copia, registro);
            accion(registro);
        }

        private void SetNuevoMetadata<T>(T registro) where T : IObjectWithEstate => registro.MarkAsAdded();
        private void SetModificarMetadata<T>(T registro) where T : IObjectWithEstate => registro.MarkAsModified();
        private void SetBorrarMetadata<T>(T registro) where T : IObjectWithEstate => registro.MarkAsDeleted();
        // LansazoServiceRest.ParametrosRecursos.DocRecursos.cs: XmlSistemaDefaultEmpresa.ConexionBDprincipal(), the back end of the company's main
        // database: Common (as LansazoServiceRest.BackEnd.Wrappers.cs gives it under the other versions' names).
        private static class XmlSistemaDefaultEmpresa
        {
            internal static Common ConexionBDprincipal() => new Common();
        }

        // LansazoServiceRest.ParametrosRecursos.DocRecursos.cs: XmlContextDml<X_NoRef, X>.Save(copia, entidad), the client's copy onto the new row.
        private static class XmlContextDml<TCopia, TEntidad> where TCopia : class where TEntidad : class
        {
            internal static void Save(TCopia copia, TEntidad entidad) => NoRefCopy.CopyProperties(copia, entidad);
        }
        // LansazoServiceRest.PermisosAlertas.CalendariosFestivos.cs: Business.Alertas, the back end of the alerts and tax calendars under its version's
        // name: Common's methods of the same work. The client's copy carries no change mark; Del tells the action
        // (0, 1, 2, 3: the places of Crear, Leer, Actualizar, Eliminar in ECRUD, whose Eliminar is 3), and the row is
        // marked by it before Common saves it.
        private static class Business
        {
            internal static class Alertas
            {
                internal static ModificacionUI_V2 saveChanges(Common cn, Permisos_Alertas alerta, int Del)
                {
                    if (Del == (int)Constant.ECRUD.Eliminar) alerta.MarkAsDeleted();
                    else if (Del == 2) alerta.MarkAsModified();
                    return cn.PermisosAlertasSaveChanges(alerta, Del);
                }

                internal static List<Calendario_Impuestos> CalendariosImpuestosGet(Common cn, int[] ids) => cn.CalendariosImpuestosGetDatos(ids);
            }
        }
        // LansazoServiceRest.PermisosAlertas.CalendariosFestivos.cs: (Permisos_Alertas)Serializar.Clone(alerta) (Lansazo.Common.Serializar in its version),
        // the row to save made from the client's copy (X_NoRef): a new row of the entity the copy stands for (the type
        // of its name without "_NoRef", in Lansazo.DataAccess) holding the copy's columns (NoRefCopy).
        private static class Serializar
        {
            internal static object Clone(object copia)
            {
                var tipoCopia = copia.GetType();
                var tipo = tipoCopia.Name.EndsWith("_NoRef") ? tipoCopia.Assembly.GetType(tipoCopia.Namespace + "." + tipoCopia.Name.Substring(0, tipoCopia.Name.Length - "_NoRef".Length)) : tipoCopia;
                return NoRefCopy.CopyProperties(copia, Activator.CreateInstance(tipo));
            }
        }
        // LansazoServiceRest.DocElectronicos.Equivalencias.cs: dat.<tabla>.<método>(proxy, ...), the data layer of its version by table: the
        // Common methods of the same work (the proxy flag, as GetDbContext's, changes nothing).
        private static class dat
        {
            internal static class DocElectronicos_Documentos
            {
                internal static IEnumerable<VDocElectronicos> DocElectronicosFind(bool proxy, bool todos, DateTime fechaIniRecep, DateTime fechaFinRecep, DateTime fechaIni, DateTime fechaFin, string prefijo, string nroDoc, string tipoDoc, string nitEmisor, string tipoDocSincro, string nitReceptor, string estadoDoc) => new Common().DocElectronicosFind_V2(todos, fechaIniRecep, fechaFinRecep, fechaIni, fechaFin, prefijo, nroDoc, tipoDoc, nitEmisor, tipoDocSincro, nitReceptor, estadoDoc);
                internal static ModificacionUI_V2 GenerarDocumentoDesdeDoc_UI(bool proxy, int idDoc, int tipoImplementacion, string prefijoSelec, int? idFormaPagoSelec, int? idCentroCostoSelec) => new Common().GenerarDocumento(idDoc, tipoImplementacion, prefijoSelec, idFormaPagoSelec, idCentroCostoSelec);
            }

            internal static class DocElectronicos_Equivalencias
            {
                internal static ModificacionUI_V2 GenerarEquivalenciasDesdeDoc_UI(bool proxy, int idDoc) => new Common().GenerarEquivalencia(idDoc);
                internal static IEnumerable<Lansazo.DataAccess.DocElectronicos_Equivalencias> ReadByPrimaryKeyQuery(bool proxy, int[] ids) => new Common().DocElectronicosEquivalenciasGet(ids);
            }

            internal static class Parametros_Recursos
            {
                internal static IEnumerable<Lansazo.DataAccess.Parametros_Recursos> FindByKeys(bool proxy, bool todos, string idDoc, string idTipo) => new Common().DocElectronicosRecursoFind(todos, idDoc, idTipo);
            }
        }
        // LansazoServiceRest.GestionBaseDeDatos.Security.cs: S_Seg.SecurityLogin(common, usuario, clave, equipo, ...), the sign-in of its version's
        // security layer: Common's SecurityLogin3 (with the process id) and SecurityLogin2 (with the token).
        private static class S_Seg
        {
            internal static LoginResponse2 SecurityLogin(Common cm, string user, string password, string nomEquipo, int idProcess) => cm.SecurityLogin3(user, password, nomEquipo, idProcess);
            internal static LoginResponse SecurityLogin(Common cm, string user, string password, string nomEquipo, string token, int idProcess) => cm.SecurityLogin2(user, password, nomEquipo, token, idProcess);
        }
        // LansazoServiceRest_Produccion.cs: CommonInventarios.InventariosRutasSaveChanges_IFace(common, ruta), the save of
        // an item's production route under its version's name: Common.InventariosRutasSaveChanges.
        private static class CommonInventarios
        {
            internal static ModificacionUI_V2 InventariosRutasSaveChanges_IFace(Common cn, Inventarios_RutasProduccion ruta) => cn.InventariosRutasSaveChanges(ruta);
        }
        // LansazoServiceRestEF6G.cs: the business classes of its version (BL_Lansazo_ActividadesEcon, BLCentroCostos,
        // BLSucursales, BLCiudades), each made on the back end (Conectar(), a Common) and called with it: Common's
        // methods of the same work. Interface.Map(copia, entidad) fills the new row from the client's copy.
        private class BL_Lansazo_ActividadesEcon
        {
            private readonly Common cn;
            internal BL_Lansazo_ActividadesEcon(Common cn) { this.cn = cn; }
            internal bool EmpresasActivDuplicada(int idActiv) => cn.EmpresasActivDuplicada(idActiv);
            internal int EmpresasActivMaxima() => cn.EmpresasActivMaxima();
            internal IEnumerable<Empresas_ActividadesEcon> EmpresasActivFind(bool todos, string codigo, string descripcion) => cn.EmpresasActivFind(todos, codigo, descripcion);
            internal IEnumerable<CombosUI> ActividadesFillsCombos() => cn.ActividadesFillsCombos();
            internal IEnumerable<CombosUI> ActividadesFillsCombosById(Common db, int[] idActiv, bool disable) => db.ActividadesFillsCombosById(idActiv, disable);
            internal IEnumerable<EntidadBaseUI> ActividadesUpdate(string idActividad) => cn.ActividadesUpdate(idActividad);
        }

        private class BLCentroCostos
        {
            private readonly Common cn;
            internal BLCentroCostos(Common cn) { this.cn = cn; }
            internal IEnumerable<CentroCostos> CentroCGet(Common db, int[] ids) => db.CentroCGet(ids);
            internal ModificacionUI_V2 SaveChanges(Common db, CentroCostos cc) => db.CentroCSaveChanges(cc);
            internal bool CentroCDuplicado(Common db, int ccd) => db.CentroCDuplicado(ccd);
            internal IEnumerable<EntidadBaseUI> CentroCostosFillsCombos() => cn.CentroCostosFillsCombos();
            internal IEnumerable<EntidadBaseUI> CentroCostosFillsCombosById(Common db, int[] IdCentroC) => db.CentroCostosFillsCombosById(IdCentroC);
            internal IEnumerable<CentroCostos> CentroCostosFind(Common db, bool todos, string id, string descripcion, string sucursal) => db.CentroCostosFind(todos, id, descripcion, sucursal);
        }

        private class BLSucursales
        {
            private readonly Common cn;
            internal BLSucursales(Common cn) { this.cn = cn; }
            internal IEnumerable<Sucursales> SucursalesGet(Common db, int[] ids) => db.SucursalesGet(ids);
            internal ModificacionUI_V2 SaveChanges(Common db, Sucursales sucursal) => db.SucursalesSaveChanges(sucursal);
            internal bool SucursalesDuplicada(Common db, int IdSucur) => db.SucursalesDuplicada(IdSucur);
            internal IEnumerable<EntidadBaseUI> SucursalesFillsCombos() => cn.SucursalesFillsCombos();
            internal IEnumerable<EntidadBaseUI> SucursalesFillsCombosById(Common db, int IdSucursal) => db.SucursalesFillsCombosById(IdSucursal);
            internal IEnumerable<Sucursales> SucursalesGetDir(Common db) => db.SucursalesGetDir();
            internal IEnumerable<Sucursales> SucursalesFind(Common db, bool todos, string codigo, string descripcion) => db.SucursalesFind(todos, codigo, descripcion);
        }

        private class BLCiudades
        {
            private readonly Common cn;
            internal BLCiudades(Common cn) { this.cn = cn; }
            internal IEnumerable<Ciudades> CiudadesGet(Common db, int[] ids) => db.CiudadesGet(ids);
            internal ModificacionUI_V2 SaveChanges(Common db, Ciudades ciudad) => db.CiudadesSaveChanges(ciudad);
        }

        private static class Interface
        {
            internal static void Map(object copia, object entidad) => NoRefCopy.CopyProperties(copia, entidad);
        }
        // LansazoServiceRest.GestionBaseDeDatos.VersionesLicencias.cs: ReparacionesAutoDataAccess, the vehicle maintenance data layer of its version: Common's
        // methods of the same work (Common.Automotores.Mantenimientos.cs).
        private static class ReparacionesAutoDataAccess
        {
            internal static int GenerarAlertaMantenimientos(int ValorMant, int usuario, string IdAutomotor) => new Common().GenerarAlertaMantenimientos(ValorMant, usuario, IdAutomotor);
            internal static decimal EncabezadosMov_CantidadFinMaxima(string IdAuto) => new Common().EncabezadosMov_CantidadFinMaxima(IdAuto);
            internal static int ValidateLastRegMaquinaria(int IdEncab) => new Common().ValidateLastRegMaquinaria(IdEncab);
            internal static bool ValidateLastRegMantenimiento(string IdAuto, int TipoMant, DateTime fecha, int Idreg) => new Common().ValidateLastRegMantenimiento(IdAuto, TipoMant, fecha, Idreg);
        }
        // LansazoServiceRestpartialHistoriaClinica.Wrappers.cs: Vifs.NotNull(texto) (text given) and Tfunc.ValInt(texto)
        // (the text as a number, as the service reads numbers it is sent: aInt).
        private static class Vifs
        {
            internal static bool NotNull(string texto) => !string.IsNullOrEmpty(texto);
        }

        private static class Tfunc
        {
            internal static int ValInt(string texto) => texto.aInt();
        }
        // LansazoServiceRest.NominaEncabezados.cs: Utils.LogError(string.Concat(strings.ErrorStart, tipo,
        // strings.LansazoServiceClass, pila)), the pieces of its log entry around the exception's type and stack.
        private static class strings
        {
            internal const string ErrorStart = "Error: ";
            internal const string LansazoServiceClass = " en LansazoServiceRest: ";
        }
        // LansazoServiceRest.GetDatosFacturacionElectronica.cs: APIFacturaElectronica_Envio_DIAN, the e-invoicing
        // provider's client of its version: the plans' message (Common.GetMsgElectronicBillingPlans; the server name it
        // is given names no connection), a company's plan for a given token and sending type (Common.GetInfoPlanesEmpresa_V2)
        // and the certificates' expiry (Common.GetCaducityCertificate).
        private static class APIFacturaElectronica_Envio_DIAN
        {
            internal static string GetPlansDocumentsMsg(Common cn, string servidor, int[] idsEmp, int tipoDoc) => cn.GetMsgElectronicBillingPlans(idsEmp, tipoDoc);

            internal static InfoPlanesDocsElectronicos GetInfoPlanesEmpresa(Common cn, int idEmpresa, int tipoDoc, string token, int idTipoEnvio) => cn.GetInfoPlanesEmpresa_V2(idEmpresa, tipoDoc, token, idTipoEnvio);

            internal static (string caducidad, string msgError) GetCaducityCertificate(Common cn, string servidor, int[] idsEmp, int tipoDoc) => cn.GetCaducityCertificate(idsEmp, tipoDoc);
        }
        // LansazoServiceRest.GetDatosFacturacionElectronica.Out.cs: FacturaElectronica_Envio, the same client's resend of
        // the documents' e-mail (Common.ReenviarEmailFactElectronica).
        private static class FacturaElectronica_Envio
        {
            internal static List<ReenEmailFactElectResponse> ReenviarEmailXmlPdfFacturaElectronica_v3(Common cn, int[] idsEnc, List<string> emails) => cn.ReenviarEmailFactElectronica(idsEnc, emails);
        }
        // LansazoServiceRest.Auditoria.ClientesCuentas.cs: clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, ..., strNoSeDieronStrtFragment, ...),
        // the parts of its log entry that its version leaves unnamed: no module and address, no fragment.
        private const string strNoSeDieronModuloYDireccion = "No se dieron módulo y dirección";
        private const string strNoSeDieronStrtFragment = "No se dio fragmento";
        // LansazoServiceRest.PropiedadHorizontal.PropietariosMesas.cs: Log.Error(..., zMensajes.ObjetivoErrorEnExcepcion, ...), the aim its log entries give.
        private static class zMensajes
        {
            internal const string ObjetivoErrorEnExcepcion = "Error en excepción";
        }

        // LansazoServiceRest.PropiedadHorizontal.PropietariosMesas.cs: new BP_...(_myName), the business objects of its version tagged with the caller's name,
        // working on the database Constantes.NatividadDB names: Common's methods of the same work.
        private string _myName => nameof(LansazoServiceRest);

        private class BP_PH_Inmueble_Propietario
        {
            internal BP_PH_Inmueble_Propietario(string nombre) { }
            internal EntidadBaseUI SaveChanges(string baseDatos, PH_Inmuebles_Propietarios propietario) => new Common().PHInmueblesPropietariosSaveChanges(propietario);
            internal IEnumerable<PHTercerosUI> PHInmueblesByPropFillsCombos(string baseDatos, int IdPropietario) => new Common().PHInmueblesByPropFillsCombos(IdPropietario);
            internal bool PHCodeudoresSave(string baseDatos, int IdInmueble, string Codeudores) => new Common().PHCodeudoresUpdate(IdInmueble, Codeudores);
        }

        private class BP_Encabezados_Mesas
        {
            internal BP_Encabezados_Mesas(string nombre) { }
            internal ModificacionUI_V2 SaveChanges(string baseDatos, Encabezados_Mesas mesa) => new Common().EncabezadosMesasSaveChanges(mesa);
        }

        private class BP_Impuestos_Renglones
        {
            internal BP_Impuestos_Renglones(string nombre) { }
            internal IEnumerable<EntidadBaseUI> GetImptosVersiones(string baseDatos) => new Common().ImptosVersionesFillCombos();
            internal EntidadBaseUI SaveChanges(string baseDatos, Impuestos_Renglones renglon) => new Common().ImptosRenglonesSaveChanges(renglon);
        }
        // LansazoServiceRest-Medios_Magneticos.cs: WriteLog(Settings.Default.MsgErrorContactoProvedor + mensaje +
        // MsgErrorBaseDatos + pila), the texts its log entries put around the error and its stack.
        private static class Settings
        {
            internal static class Default
            {
                internal const string MsgErrorContactoProvedor = "Error, contacte a su proveedor: ";
            }
        }

        private const string MsgErrorBaseDatos = " Error de base de datos: ";

        // LansazoServiceRest-Medios_Magneticos.cs: ids.Split(SeparadoresPrincipales), the separator of the id lists the
        // clients send ('t', as the REST files document it).
        private static readonly char[] SeparadoresPrincipales = { 't' };

        // LansazoServiceRest-Medios_Magneticos.cs: ProcessIncluirMovContables(copia, marca), the update and delete of an
        // accounting-move inclusion in the form of its create (LansazoServiceRest.GetMediosXML1003a1012.cs): the client's copy becomes the
        // row, the caller's action marks it, Common saves it.
        private EntidadBaseUI ProcessIncluirMovContables(MediosMag_IncluirMovContables_NoRef movCont, Action<MediosMag_IncluirMovContables> marca)
        {
            var mov = NoRefCopy.CopyProperties(movCont, new MediosMag_IncluirMovContables());
            marca(mov);
            return new Common().MediosMag_IncluirMovContablesSaveChanges(mov);
        }

        // LansazoServiceRest-Medios_Magneticos.cs: Execute_Cruces_SaveChanges_CREATE(common, cruce), the save of a cross
        // between movements by the mark its caller set (Common.SaveChange).
        private static bool Execute_Cruces_SaveChanges_CREATE(Common cn, Encabezados_Mov_Cruces cruce) => cn.SaveChange(cruce, false);
        // LansazoServiceRest_ActivosConta.cs: this.EjecutarGrabarGenerico(copia, marca), the save of a fixed asset's
        // accounting move: the client's copy becomes the row, the caller's action marks it, Common saves it
        // (ActivosContabSaveChanges, the id of the saved move).
        private int EjecutarGrabarGenerico(Inventarios_ActivosFijos_MovContable_NoRef copia, Action<Inventarios_ActivosFijos_MovContable> marca)
        {
            var mov = NoRefCopy.CopyProperties(copia, new Inventarios_ActivosFijos_MovContable());
            marca(mov);
            return new Common().ActivosContabSaveChanges(mov);
        }
        // LansazoServiceRest_Generado.cs: ObtenerUsuarioPredeterminado(), the user the imports are made for: the request's
        // user (Common.UsuarioActual, from its headers).
        private static string ObtenerUsuarioPredeterminado() => Common.UsuarioActual;

        // LansazoServiceRest_Generado.cs: ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex) (Lansazo.General),
        // its catch blocks' log entry; whether the administrator is to be told is the web.config setting
        // SendEmailAdministrator, and the entry says so.
        private static class UsingWebDotConfig
        {
            internal static bool SendEmailAdministrator => string.Equals(System.Configuration.ConfigurationManager.AppSettings["SendEmailAdministrator"], "true", StringComparison.OrdinalIgnoreCase);
        }

        // [end of LansazoServiceRest part]
    }

    // Text helpers under the names the REST files call them by.
    internal static class DecimalTextExtensions
    {
        // LansazoServiceRest.HistoriaClinica.Odontologia.cs: cantAcum.EsNumDec(out valor), true when the text is a decimal number.
        internal static bool EsNumDec(this string texto, out decimal valor) => decimal.TryParse(texto, out valor);
        // [end of text extensions]
    }
}
