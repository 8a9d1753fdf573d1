/*
 * Exposes a slice of the service's operations over currencies, payment headers and their payment
 * forms, groupings, card types, document headers and states. Each public method builds a fresh
 * Common instance, passes its arguments through unchanged and returns what Common gives back, so
 * no state is shared between calls in this slice. On an exception, each method hands its own
 * reflected method info to GerMethodName, writes the error through Logs.Error under the
 * "LansazoService" tag, and returns null, 0 or false according to its return type. Only
 * MonedasSaveChanges reshapes a result, through General.ConvertFromNewV2ToEntidadBaseUI.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        //Monedas
        public System.Collections.Generic.IEnumerable<Monedas> MonedasGet(int[] ids)
        {
            // Every endpoint in this class uses the same shape: forward to Common (the business
            // object), and on any exception log it and return a default instead of
            // letting a fault reach the WCF client. A caller therefore cannot tell a failure from
            // an empty result, except by reading the log.
            try
            {
                // A new Common is created for each call and then dropped, so nothing built up in
                // one request carries over to the next. The try covers only this call. If Common
                // hands back a sequence that does its work when enumerated, errors raised during
                // that enumeration happen after this method returns and are not caught here.
                return new Common().MonedasGet(ids);
            }
            catch (Exception ex)
            {
                // Logs.Error receives this endpoint's reflected method info for naming, the
                // exception message, a fixed source tag and ex.ToString(). That last value repeats
                // the message and adds the stack trace and any inner exceptions, so the log keeps
                // the full failure detail.
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                // The client sees null here, not an empty sequence, so client code that iterates
                // the result has to check for null before looping.
                return null;
            }
        }


        /// <summary>
        /// Performs the same save as MonedasSaveChanges_V2 below, but returns the result in the
        /// EntidadBaseUI shape instead of ModificacionUI_V2.
        /// </summary>
        public EntidadBaseUI MonedasSaveChanges(Monedas moneda)
        {
            try
            {
                // The conversion sits inside the try as well. An exception thrown while converting
                // is therefore logged and turned into null, just like a failed save in Common.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().MonedasSaveChanges(moneda));
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public ModificacionUI_V2 MonedasSaveChanges_V2(Monedas moneda)
        {
            try
            {
                // Returns Common's ModificacionUI_V2 directly, with none of the conversion done in
                // MonedasSaveChanges.
                return new Common().MonedasSaveChanges(moneda);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public int MonedasMaxima()
        {
            try
            {
                return new Common().MonedasMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                // A failed call returns 0, which cannot be told apart from a real maximum of 0
                // without reading the log.
                return 0;
            }
        }

        public bool MonedasDuplicada(int idMon)
        {
            try
            {
                return new Common().MonedasDuplicada(idMon);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                // A failed call returns false, the same value a successful check can produce, so
                // the caller gets no sign that the check never ran.
                return false;
            }
        }

        public int EncPagoSaveChangesFactPos(Encabezados_PagoDet encP)
        {
            try
            {
                // This method and EncPagoSaveChanges further down both take an Encabezados_PagoDet
                // and return an int, but they call different Common methods. Failure gives 0 in
                // both.
                return new Common().EncPagoSaveChangesFactPos(encP);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return 0;
            }
        }

        public System.Collections.Generic.IEnumerable<Encabezados_PagoDet_FormasPago> Encabezados_PagosDet_FormasPagoGet(int[] ids)
        {
            try
            {
                // The ids array reaches Common as the client sent it. This layer does not check
                // for a null or empty array, so Common decides how those cases behave.
                return new Common().Encabezados_PagosDet_FormasPagoGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public int Encabezados_PagosDet_FormasPagoMaxima()
        {
            try
            {
                // An error gives 0 here, the same fallback used by the other Maxima endpoints in
                // this class.
                return new Common().Encabezados_PagosDet_FormasPagoMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return 0;
            }
        }

        public EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges(Encabezados_PagoDet_FormasPago forPag)
        {
            try
            {
                // Unlike MonedasSaveChanges, this EntidadBaseUI comes straight from Common with no
                // conversion step.
                return new Common().Encabezados_PagosDet_FormasPagoSaveChanges(forPag);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public bool Encabezados_PagosDet_FormasPagoDuplicada(int IdPag)
        {
            try
            {
                // An error returns false, the same value a successful check can return.
                return new Common().Encabezados_PagosDet_FormasPagoDuplicada(IdPag);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return false;
            }
        }

        public System.Collections.Generic.List<EntidadBaseUI> Encabezados_PagoDet_AgrupacionFillCombos()
        {
            try
            {
                // The return type is List rather than IEnumerable, so Common must already produce
                // a List. On failure the client gets null, not an empty list.
                return new Common().Encabezados_PagoDet_AgrupacionFillCombos();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
        public System.Collections.Generic.List<EntidadBaseUI> Encabezados_PagoDet_TiposTarjFillCombos()
        {
            try
            {
                // Follows the same combo-filling pattern as the grouping combo above. A failure
                // leaves the caller with null instead of a list to bind.
                return new Common().Encabezados_PagoDet_TiposTarjFillCombos();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
        public System.Collections.Generic.IEnumerable<Encabezados_PagoDet_FormasPago> Encabezados_PagosDet_FormasPagoFind(bool todos, string agrupacion, string tipoTarj, string codigo, string descripcion)
        {
            try
            {
                // All five filters pass through untouched. Null or empty strings reach Common
                // exactly as the client sent them, so Common alone decides what each one means.
                return new Common().Encabezados_PagosDet_FormasPagoFind(todos, agrupacion, tipoTarj, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        //AGRUPACIONES
        public int Encabezados_PagosDet_AgrupacionMaxima()
        {
            try
            {
                // A failure returns 0, which looks the same as a real maximum of 0.
                return new Common().Encabezados_PagosDet_AgrupacionMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return 0;
            }
        }

        public EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges(Encabezados_PagoDet_Agrupacion forPag)
        {
            try
            {
                // The grouping entity goes to Common unchanged, and Common's EntidadBaseUI comes
                // back as is.
                return new Common().Encabezados_PagosDet_AgrupacionSaveChanges(forPag);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public bool Encabezados_PagosDet_AgrupacionDuplicada(int IdAgrp)
        {
            try
            {
                // A failure returns false, which gives no signal that the check did not run.
                return new Common().Encabezados_PagosDet_AgrupacionDuplicada(IdAgrp);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return false;
            }
        }
        public System.Collections.Generic.IEnumerable<Encabezados_PagoDet_Agrupacion> Encabezados_PagosDet_AgrupacionFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().Encabezados_PagosDet_AgrupacionFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
        public System.Collections.Generic.IEnumerable<Encabezados_PagoDet_Agrupacion> Encabezados_PagosDet_AgrupacionGet(int[] ids)
        {
            try
            {
                // Works like the other Get endpoints: the ids go to Common as given, and null is
                // returned on error.
                return new Common().Encabezados_PagosDet_AgrupacionGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public decimal EncPagoTotalFormasPago(int idEncab)
        {
            try
            {
                // The catch's literal 0 becomes 0m under the decimal return type. A failed total
                // therefore reads as a total of zero.
                return new Common().EncPagoTotalFormasPago(idEncab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return 0;
            }
        }

        //Encabezados
        public System.Collections.Generic.IEnumerable<VEncabezados> EncabezadosFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal)
        {
            try
            {
                // fechaini and fechafin reach Common unchanged, and nothing here checks that
                // fechaini is not later than fechafin.
                return new Common().EncabezadosFind(todos, documentos, empresa, numDocumento, idCliente1, fechaini, fechafin, sucursal);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
        public System.Collections.Generic.IEnumerable<VEncabezadosMov_Det> EncabezadosMovFind(bool todos, string inventario, string bodegas, string clientes, string lote, string ccostos, int[] documentos, DateTime fechaini, DateTime fechafin, string empleado, string NumSerial)
        {
            try
            {
                // All eleven arguments are forwarded in their declared order. documentos is an int
                // array, while most of the other filters are strings.
                return new Common().EncabezadosMovFind(todos, inventario, bodegas, clientes, lote, ccostos, documentos, fechaini, fechafin, empleado, NumSerial);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public System.Collections.Generic.IEnumerable<VEncabezadosCont_Det> EncabezadosContFind(bool todos, string cuentas, string clientes, string cbancos, string ccostos, int[] documentos, bool deducible, int rangoini, int rangofin, DateTime fechaini, DateTime fechafin)
        {
            try
            {
                // rangoini and rangofin, like the two dates, go to Common without any ordering
                // check in this layer.
                return new Common().EncabezadosContFind(todos, cuentas, clientes, cbancos, ccostos, documentos, deducible, rangoini, rangofin, fechaini, fechafin);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }


        public System.Collections.Generic.IEnumerable<Encabezados> EncabezadosGet(int[] ids)
        {
            try
            {
                // A failure gives null, which the client must tell apart from an empty result on
                // its own.
                return new Common().EncabezadosGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }


        public EntidadBaseUI EncabezadosDeleteAll(int idEncab)
        {
            try
            {
                // Null covers any failure, including one raised after Common has begun deleting.
                // Whether any partial work is undone is settled inside Common, not here.
                return new Common().EncabezadosDeleteAll(idEncab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public System.Collections.Generic.IEnumerable<VEncabezados> VEncabezadosGet(int idEncab)
        {
            try
            {
                // Takes a single id but still returns a sequence, exactly as Common produces it.
                return new Common().VEncabezadosGet(idEncab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
        public System.Collections.Generic.IEnumerable<VEncabezados> VEncabezadosGetVarios(int[] idEncab)
        {
            try
            {
                // The array form of VEncabezadosGet. Its ids are forwarded without checks for null
                // or duplicates.
                return new Common().VEncabezadosGetVarios(idEncab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public System.Collections.Generic.IEnumerable<VEncabezados> VEncabezadosGetEmails(int[] idEncab)
        {
            try
            {
                // Uses the same argument shape as VEncabezadosGetVarios but calls a separate
                // Common method.
                return new Common().VEncabezadosGetEmails(idEncab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }


        public System.Collections.Generic.IEnumerable<EncabezadosEspecial> EncabezadosEspecialGet(int idEncab)
        {
            try
            {
                // Returns null on error, like every other sequence-returning endpoint here.
                return new Common().EncabezadosEspecialGet(idEncab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public bool EncabezadosEspecialSaveChanges(EncabezadosEspecial enc)
        {
            try
            {
                // false covers both a failed call and any false that Common itself returns. The
                // log is the only way to tell them apart.
                return new Common().EncabezadosEspecialSaveChanges(enc);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return false;
            }
        }

        //Estados
        public System.Collections.Generic.IEnumerable<EntidadBaseUI> EstadosFillCombos()
        {
            try
            {
                // Takes no arguments, so the result depends only on what Common reads.
                return new Common().EstadosFillCombos();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public System.Collections.Generic.IEnumerable<EntidadBaseUI> EstadosFillCombosById(int IdEstado)
        {
            try
            {
                // IdEstado is passed to Common as received, and null comes back on error.
                return new Common().EstadosFillCombosById(IdEstado);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
        public System.Collections.Generic.IEnumerable<Encabezados_Estados> EstadosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                // The three filters are forwarded in order and unchanged.
                return new Common().EstadosFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public bool EstadosDocsUpdate(int iddocumento, string estados)
        {
            try
            {
                // estados arrives as a single string, and any splitting or parsing of it is left
                // to Common.
                return new Common().EstadosDocsUpdate(iddocumento, estados);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return false;
            }
        }

        public System.Collections.Generic.IEnumerable<EntidadBaseUI> EncabezadosEstadosSelect(int idDocumento)
        {
            try
            {
                // Returns the sequence as Common built it, or null on error.
                return new Common().EncabezadosEstadosSelect(idDocumento);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public string EncabezadosEstadosSelectString(int idDocumento)
        {
            try
            {
                // A string result also falls back to null on error, so a caller has to handle null
                // in addition to whatever string Common returns.
                return new Common().EncabezadosEstadosSelectString(idDocumento);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public System.Collections.Generic.IEnumerable<Encabezados_Estados> EstadosGet(int[] ids)
        {
            try
            {
                // The ids array goes to Common as the client sent it.
                return new Common().EstadosGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public int EstadosMaxima()
        {
            try
            {
                // A failure returns 0, the same fallback as the other Maxima endpoints.
                return new Common().EstadosMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// The result comes from Common.EstadoDuplicado, and an error also yields false
        /// here.
        /// </summary>
        public bool EstadoDuplicado(int IdEst)
        {
            try
            {
                return new Common().EstadoDuplicado(IdEst);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return false;
            }
        }


        public System.Collections.Generic.IEnumerable<Monedas> MonedasFind(bool todos, string codigo, string descripcion, string abrev)
        {
            try
            {
                // The four filters, including abrev, are forwarded in their declared order without
                // checks in this layer.
                return new Common().MonedasFind(todos, codigo, descripcion, abrev);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        //FormasPago
        public System.Collections.Generic.IEnumerable<EntidadBaseUI> FormasPagoFillsCombos()
        {
            try
            {
                // Takes no arguments. The list comes entirely from Common, or is null on error.
                return new Common().FormasPagoFillsCombos();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public System.Collections.Generic.IEnumerable<EntidadBaseUI> FormasPagoFillsCombosDocs(int[] formasPagos, bool disable)
        {
            try
            {
                // formasPagos and disable are both handed to Common. Any effect of disable on the
                // entries is decided there.
                return new Common().FormasPagoFillsCombosDocs(formasPagos, disable);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public System.Collections.Generic.List<EntidadBaseUI> Encabezados_PagosDet_FormasPagoFillCombos()
        {
            try
            {
                // The return type is List, so a failed call gives null rather than an empty list.
                return new Common().Encabezados_PagosDet_FormasPagoFillCombos();
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public System.Collections.Generic.List<Encabezados_PagoDet> EncPagoDetByIdEncab(int idencab)
        {
            try
            {
                // The header id is forwarded as received, and the List from Common is returned as
                // is.
                return new Common().EncPagoDetByIdEncab(idencab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public int EncPagoSaveChanges(Encabezados_PagoDet encP)
        {
            try
            {
                // Both this method and EncPagoSaveChangesFactPos return 0 on failure.
                return new Common().EncPagoSaveChanges(encP);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return 0;
            }
        }

        public System.Collections.Generic.List<Tuple<int, bool, string>> EncabezadosSaveChangeConceptos(int[] notasIds, int idConcepto)
        {
            try
            {
                // Common's list of Tuple<int, bool, string> is returned as is. On failure the
                // client gets null instead of any list.
                return new Common().EncabezadosSaveChangeConceptos(notasIds, idConcepto);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public ModificacionUI EncabezadosSaveChangesByCampo(int idEncab, string campo, object value)
        {
            try
            {
                // value is typed object, so whatever the client sent for campo is handed to Common
                // with no conversion or type check in this layer.
                return new Common().EncabezadosSaveChangesByCampo(idEncab, campo, value);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                // As in every other endpoint here, a null ModificacionUI reply means the update
                // threw and the error was logged.
                return null;
            }
        }
    }
}
