/*
 * Forwards property, Encabezados_Mesas, Impuestos and ConciliacionBanc operations to a new Common
 * instance per call, passing every argument through unchanged and returning Common's result as is.
 * Nothing is kept between calls, so the operations need no order among themselves. Every method
 * catches any exception and writes four things to LogWCF.Escribir: the name of the method that
 * threw, a message built by GetExceptionMessage, the stack trace and the current HTTP request's
 * trace. It then returns a default value: null for objects and collections, false for flags and 0
 * for integers. No exception is rethrown, so a failure reaches the client only as that default.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// eR.TargetSite is the method where the exception was thrown. That can be a Common or
        /// data-access method deeper in the call chain, so the log entry is keyed by where the
        /// error arose, not by this operation.
        /// </summary>
        public IEnumerable<PH_Inmuebles> PHInmueblesFind(bool todos, string conjunto, string matricula, string Propietario, string Inquilino)
        {
            try { return new Common().PHInmueblesFind(todos, conjunto, matricula, Propietario, Inquilino); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// delete is optional and reaches Common as false unless the caller sets it. Failure is
        /// reported as false on both paths, the same value as a false answer from Common.
        /// </summary>
        public bool InmueblesParametrosRecursosSaveChanges(PH_Inmuebles_DocRecursos para, bool delete = false)
        {
            try { return new Common().InmueblesParametrosRecursosSaveChanges(para, delete); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        /// <summary>
        /// A null result means the call threw and was logged; it is not the same as an empty
        /// sequence returned by Common.
        /// </summary>
        public IEnumerable<EntidadBaseUI> PHInquilinosSelect(int IdInmueble)
        {
            try { return new Common().PHInquilinosSelect(IdInmueble); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Same shape as PHInquilinosSelect but typed to PH_Inmuebles_Propietarios; null again
        /// marks a logged failure.
        /// </summary>
        public IEnumerable<PH_Inmuebles_Propietarios> PHPropietarioSelect(int IdInmueble)
        {
            try { return new Common().PHPropietarioSelect(IdInmueble); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Inquilinos arrives as a single string and is forwarded untouched; its layout is whatever
        /// Common parses.
        /// </summary>
        public bool PHInquilinosUpdate(int IdInmueble, string Inquilinos)
        {
            try { return new Common().PHInquilinosUpdate(IdInmueble, Inquilinos); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        /// <summary>
        /// Mirrors PHInquilinosUpdate with the Propietarios string. False covers both a Common
        /// result of false and a caught exception.
        /// </summary>
        public bool PHPropietariosUpdate(int IdInmueble, string Propietarios)
        {
            try { return new Common().PHPropietariosUpdate(IdInmueble, Propietarios); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        /// <summary>
        /// The EntidadBaseUI returned by Common is passed back as is; null here means the save
        /// threw and was logged.
        /// </summary>
        public EntidadBaseUI PHInmueblesPropietariosSaveChanges(PH_Inmuebles_Propietarios pHInmueblesPropietarios)
        {
            try { return new Common().PHInmueblesPropietariosSaveChanges(pHInmueblesPropietarios); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// False is returned both when Common finds no match and when the check itself threw, so a
        /// caller cannot tell these apart from the result.
        /// </summary>
        public bool PHInmueblesPropietariosDuplicado(int idPropietario, int idInmueble)
        {
            try { return new Common().PHInmueblesPropietariosDuplicado(idPropietario, idInmueble); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        /// <summary>
        /// Unlike the other combo fillers, this one returns PHTercerosUI items; null still marks
        /// failure.
        /// </summary>
        public IEnumerable<PHTercerosUI> PHInmueblesByInqFillsCombos(int IdInqilino)
        {
            try { return new Common().PHInmueblesByInqFillsCombos(IdInqilino); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        public IEnumerable<EntidadBaseUI> PHCodeudorSelect(int IdInmueble)
        {
            try { return new Common().PHCodeudorSelect(IdInmueble); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Follows the same pattern as the other Update operations: one id, one string forwarded
        /// untouched, and false on either a Common false or a caught exception.
        /// </summary>
        public bool PHCodeudoresUpdate(int IdInmueble, string Codeudores)
        {
            try { return new Common().PHCodeudoresUpdate(IdInmueble, Codeudores); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        /// <summary>
        /// fecha is a DateTime, unlike the string dates other operations take, so its wire format
        /// comes from serialization rather than from the caller.
        /// </summary>
        public bool GenerarInmuebleInqi(int idInmueble, int IdCliente, DateTime fecha, int idEncab)
        {
            try { return new Common().GenerarInmuebleInqi(idInmueble, IdCliente, fecha, idEncab); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        public IEnumerable<EntidadBaseUI> PHInmueblesFillsCombos()
        {
            try { return new Common().PHInmueblesFillsCombos(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Parameterless; every call queries through a new Common, and null replaces the list on
        /// failure.
        /// </summary>
        public IEnumerable<EntidadBaseUI> PHTiposViviFillsCombos()
        {
            try { return new Common().PHTiposViviFillsCombos(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Only the id is forwarded; whatever Common removes, a caught exception leaves the caller
        /// with false and the details only in the log.
        /// </summary>
        public bool PHInmueblesDeleteALL(int idInmueble)
        {
            try { return new Common().PHInmueblesDeleteALL(idInmueble); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        /// <summary>
        /// The ids array goes to Common as received; how a null or empty array is handled is up to
        /// Common, and a thrown exception yields null.
        /// </summary>
        public IEnumerable<Encabezados_Mesas> EncabezadosMesasGet(int[] ids)
        {
            try { return new Common().EncabezadosMesasGet(ids); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// 0 is the value returned on failure, so a 0 result should be read together with the log.
        /// </summary>
        public int EncabezadosMesaMaxima()
        {
            try { return new Common().EncabezadosMesaMaxima(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return 0; }
        }

        /// <summary>
        /// idMes is the only input; false covers both a negative answer and a caught exception.
        /// </summary>
        public bool EncabezadosMesasDuplicada(int idMes)
        {
            try { return new Common().EncabezadosMesasDuplicada(idMes); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        public IEnumerable<Encabezados_Mesas> EncabezadosMesasFind(bool todos, string codigo, string descripcion)
        {
            try { return new Common().EncabezadosMesasFind(todos, codigo, descripcion); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// The _V2 operation calls Common.EncabezadosMesasSaveChanges, which has no suffix, and
        /// returns its ModificacionUI_V2 result; null marks a logged failure.
        /// </summary>
        public ModificacionUI_V2 EncabezadosMesasSaveChanges_V2(Encabezados_Mesas encMesas)
        {
            try { return new Common().EncabezadosMesasSaveChanges(encMesas); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Returns VMesasEnc rows rather than EntidadBaseUI, otherwise the same fill-combo pattern.
        /// </summary>
        public IEnumerable<VMesasEnc> MesasFillsCombos()
        {
            try { return new Common().MesasFillsCombos(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// All eleven arguments pass through in the order received: dates as strings, the renglones
        /// map, the nullable IdCliente and idEmpresa, and the int factor. A failure yields null
        /// rather than an empty dictionary.
        /// </summary>
        public Dictionary<int, decimal> ValorImpto(string fechaIni, string fechaFin, string Empresas, Dictionary<int, string> renglones, string funcion, string version, string idCliExc, string idCiudad, int? IdCliente, int? idEmpresa, int factor)
        {
            try { return new Common().ValorImpto(fechaIni, fechaFin, Empresas, renglones, funcion, version, idCliExc, idCiudad, IdCliente, idEmpresa, factor); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// idVersion selects which Impuestos_Renglones Common returns; null marks failure.
        /// </summary>
        public IEnumerable<Impuestos_Renglones> GetImptos(int idVersion)
        {
            try { return new Common().GetImptos(idVersion); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        public IEnumerable<EntidadBaseUI> ImptosVersionesFillCombos()
        {
            try { return new Common().ImptosVersionesFillCombos(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// The saved row's EntidadBaseUI comes from Common unchanged; null replaces it when the
        /// save throws.
        /// </summary>
        public EntidadBaseUI ImptosRenglonesSaveChanges(Impuestos_Renglones impto)
        {
            try { return new Common().ImptosRenglonesSaveChanges(impto); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Same id-array lookup pattern as EncabezadosMesasGet, typed to Impuestos_Versiones.
        /// </summary>
        public IEnumerable<Impuestos_Versiones> ImpuestosVersionesGet(int[] ids)
        {
            try { return new Common().ImpuestosVersionesGet(ids); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// As with EncabezadosMesaMaxima, a caught exception comes back as 0.
        /// </summary>
        public int ImpuestosVersionesMaxima()
        {
            try { return new Common().ImpuestosVersionesMaxima(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return 0; }
        }

        public EntidadBaseUI ImpuestosVersionesSaveChanges(Impuestos_Versiones imp)
        {
            try { return new Common().ImpuestosVersionesSaveChanges(imp); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Imp is forwarded as the only key; false on exception matches a false answer from Common.
        /// </summary>
        public bool ImpuestosVersionesDuplicada(int Imp)
        {
            try { return new Common().ImpuestosVersionesDuplicada(Imp); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        public IEnumerable<EntidadBaseUI> ImpuestosTiposFillsCombos()
        {
            try { return new Common().ImpuestosTiposFillsCombos(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Search arguments go to Common as given; null is returned only after an exception was
        /// logged.
        /// </summary>
        public IEnumerable<Impuestos_Versiones> ImpuestosVersionesFind(bool todos, string codigo, string descripcion)
        {
            try { return new Common().ImpuestosVersionesFind(todos, codigo, descripcion); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Takes four filters, one more than the other Find operations (banco); all are forwarded
        /// in order.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Encabezados> ConciliacionEncFind(bool todos, string banco, string descripcion, string codigo)
        {
            try { return new Common().ConciliacionEncFind(todos, banco, descripcion, codigo); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Saves one ConciliacionBanc_Encabezados through Common; the EntidadBaseUI result or null
        /// on failure returns to the client.
        /// </summary>
        public EntidadBaseUI ConciliacionEncSaveChanges(ConciliacionBanc_Encabezados ConEnc)
        {
            try { return new Common().ConciliacionEncSaveChanges(ConEnc); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        public IEnumerable<ConciliacionBanc_Encabezados> ConciliacionEncGet(int[] ids)
        {
            try { return new Common().ConciliacionEncGet(ids); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// idConci selects the extract movements; a failure gives null, not an empty list.
        /// </summary>
        public IEnumerable<ConciliacionBanc_MovExtracto> ConciliacionMovGet(int idConci)
        {
            try { return new Common().ConciliacionMovGet(idConci); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Saves a single extract movement; the same null-on-failure rule as the other SaveChanges
        /// wrappers applies.
        /// </summary>
        public EntidadBaseUI ConciliacionMovSaveChanges(ConciliacionBanc_MovExtracto ConMov)
        {
            try { return new Common().ConciliacionMovSaveChanges(ConMov); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        public IEnumerable<CombosUI> ConciliacionTiposFillsCombos()
        {
            try { return new Common().ConciliacionTiposFillsCombos(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Returns VContablesConcil rows for idConcil as Common builds them.
        /// </summary>
        public IEnumerable<VContablesConcil> VContablesConcilGet(int idConcil)
        {
            try { return new Common().VContablesConcilGet(idConcil); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// Saves one ConciliacionBanc_MovContable; a caught exception is logged and null is
        /// returned.
        /// </summary>
        public EntidadBaseUI ConciliacionContabSaveChanges(ConciliacionBanc_MovContable ConContab)
        {
            try { return new Common().ConciliacionContabSaveChanges(ConContab); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// ConciliacionTipoGet and ConciliacionTipoBusquedaID take the same int array and return
        /// the same type, but each forwards to its own Common method, so their results may differ.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoGet(int[] ids)
        {
            try { return new Common().ConciliacionTipoGet(ids); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        public IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoBusquedaID(int[] ids)
        {
            try { return new Common().ConciliacionTipoBusquedaID(ids); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// 0 on failure, as in the other Maxima operations.
        /// </summary>
        public int ConciliacionTipoMaxima()
        {
            try { return new Common().ConciliacionTipoMaxima(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return 0; }
        }

        public EntidadBaseUI ConciliacionTipoSaveChanges(ConciliacionBanc_Tipos con_tipo)
        {
            try { return new Common().ConciliacionTipoSaveChanges(con_tipo); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// The only operation here whose id is a long; it is forwarded without conversion.
        /// </summary>
        public bool ConciliacionTipoValidarCodigo(long id)
        {
            try { return new Common().ConciliacionTipoValidarCodigo(id); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        public IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoFind(bool todos, string codigo, string descripcion)
        {
            try { return new Common().ConciliacionTipoFind(todos, codigo, descripcion); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// id is passed to Common as is; false comes back both for a negative answer and after a
        /// logged exception.
        /// </summary>
        public bool ConciliacionTipoCampoEspecial(int id)
        {
            try { return new Common().ConciliacionTipoCampoEspecial(id); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        /// <summary>
        /// Another id-array lookup, typed to ConciliacionBanc_Config_Cuentas.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancariaConfigurarCuentasGet(int[] ids)
        {
            try { return new Common().ConciliacionBancariaConfigurarCuentasGet(ids); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// The saved configuration's EntidadBaseUI comes from Common; null after a logged failure.
        /// </summary>
        public EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges(ConciliacionBanc_Config_Cuentas conciliacion)
        {
            try { return new Common().ConciliacionBancariaConfigurarCuentasSaveChanges(conciliacion); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        public IEnumerable<EntidadBaseUI> ConciliacionBancariaConfigurarCuentasFillComboCuenta()
        {
            try { return new Common().ConciliacionBancariaConfigurarCuentasFillComboCuenta(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// IdAgrup is a string here, while ConciliacionAgrupacionDuplicado takes it as an int; each
        /// value goes to Common as received.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancariaConfigurarCuentaFind(bool todos, string PalabraClave, string IdAgrup)
        {
            try { return new Common().ConciliacionBancariaConfigurarCuentaFind(todos, PalabraClave, IdAgrup); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return null; }
        }

        /// <summary>
        /// False covers both a negative answer and a caught exception.
        /// </summary>
        public bool ConciliacionAgrupacionDuplicado(int IdAgrup)
        {
            try { return new Common().ConciliacionAgrupacionDuplicado(IdAgrup); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }

        /// <summary>
        /// Ends the set; like the other Maxima wrappers, it returns 0 after a logged failure.
        /// </summary>
        public int ConciliacionAgrupacionMaxima()
        {
            try { return new Common().ConciliacionAgrupacionMaxima(); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return 0; }
        }
    }
}
