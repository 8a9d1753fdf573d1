/*
 * Exposes header (Encabezados) queries and edits as service operations. Each one opens a context
 * through GetLansazoBd, calls that context's method of the same name, and maps the entities it
 * gets back to NoRef copies. Id lists arrive as one string with the ids separated by the letter
 * 't', and they are parsed into int arrays before the call. Every method catches any exception,
 * logs its message under "LansazoWcfServiceLog" and returns a fallback instead of throwing: false,
 * 0 or null. A false, 0 or null result can therefore also mean a logged failure.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Returns false both when the context reports no duplicate and when the call throws, so
        /// false alone does not show that the grouping is unique.
        /// </summary>
        public bool Encabezados_PagosDet_AgrupacionDuplicada(int IdAgrp)
        {
            try
            {
                var db = GetLansazoBd();
                return db.Encabezados_PagosDet_AgrupacionDuplicada(IdAgrp);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return false;
            }
        }

        public IEnumerable<Encabezados_PagoDet_Agrupacion_NoRef> Encabezados_PagosDet_AgrupacionFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                var db = GetLansazoBd();
                // ToList runs the query and the CopyFrom mapping inside the try, so any failure
                // while rows are read is caught and logged here.
                return db.Encabezados_PagosDet_AgrupacionFind(todos, codigo, descripcion).Select(Encabezados_PagoDet_Agrupacion_NoRef.CopyFrom).ToList() ;
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        public IEnumerable<Encabezados_PagoDet_Agrupacion_NoRef> Encabezados_PagosDet_AgrupacionGet(string ids)
        {
            try
            {
                var db = GetLansazoBd();

                // For example, "4t9t15" becomes [4, 9, 15]. Null or empty text passes null to the
                // context, and a non-numeric piece makes int.Parse throw, which ends in the null
                // return.
                var auxIds = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(int.Parse).ToArray() : null;
                // The projection is returned without ToList, so CopyFrom runs only as the caller
                // enumerates the result.
                return db.Encabezados_PagosDet_AgrupacionGet(auxIds).Select(Encabezados_PagoDet_Agrupacion_NoRef.CopyFrom);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        public decimal EncPagoTotalFormasPago(int idEncab)
        {
            try
            {
                var db = GetLansazoBd();
                return db.EncPagoTotalFormasPago(idEncab);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                // A 0 returned after a failure looks the same as a document whose payment forms
                // total zero.
                return 0;
            }
        }
        public IEnumerable<VEncabezados_NoRef> EncabezadosFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1,
            string fechaini, string fechafin, string sucursal)
        {
            try
            {
                var db = GetLansazoBd();

                // Null or empty text filters become "", so the context always receives non-null
                // strings; the two date strings are handed to GetDateFromString instead.
                if (string.IsNullOrEmpty(documentos))
                    documentos = "";
                if (string.IsNullOrEmpty(empresa))
                    empresa = "";
                if (string.IsNullOrEmpty(numDocumento))
                    numDocumento = "";
                if (string.IsNullOrEmpty(idCliente1))
                    idCliente1 = "";
                if (string.IsNullOrEmpty(sucursal))
                    sucursal = "";

                var tmpfechaini = GetDateFromString(fechaini);
                var tmpfechafin = GetDateFromString(fechafin);
                // ToList runs the query and the mapping inside the try, as in
                // Encabezados_PagosDet_AgrupacionFind.
                return db.EncabezadosFind(todos, documentos, empresa, numDocumento, idCliente1, tmpfechaini, tmpfechafin, sucursal).Select(VEncabezados_NoRef.CopyFrom).ToList();
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        public IEnumerable<VEncabezadosMov_Det_NoRef> EncabezadosMovFind(bool todos, string inventario, string bodegas, string clientes, string lote, string ccostos, string documentos, string fechaini, string fechafin, string empleado, string NumSerial)
        {
            try
            {
                var db = GetLansazoBd();
                // It is documentos, not bodegas, that is parsed here: "2t5" gives [2, 5], and null
                // or empty gives an empty array, which the context receives in the position that
                // follows ccostos. The other text filters pass through unchanged, nulls included.
                var auxBodegasId = (!string.IsNullOrEmpty(documentos)) ? documentos.Split('t').Select(int.Parse).ToArray() : new int[] { };
                var tmpfechaini = GetDateFromString(fechaini);
                var tmpfechafin = GetDateFromString(fechafin);
                return db.EncabezadosMovFind(todos, inventario, bodegas, clientes, lote, ccostos, auxBodegasId, tmpfechaini, tmpfechafin, empleado, NumSerial).Select(VEncabezadosMov_Det_NoRef.CopyFrom).ToList();
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        public IEnumerable<VEncabezadosCont_Det_NoRef> EncabezadosContFind(bool todos, string cuentas, string clientes, string cbancos, string ccostos, string documentos, string deducible, string rangoini, string rangofin, string fechaini, string fechafin)
        {
            try
            {
                var db = GetLansazoBd();
                var auxBodegasId = (!string.IsNullOrEmpty(documentos)) ? documentos.Split('t').Select(int.Parse).ToArray() : new int[] { };
                bool auxDeducible;
                // TryParse does not throw: "true" and "False" parse case-insensitively, while
                // null, empty or any other text leaves auxDeducible false.
                bool.TryParse(deducible ?? "", out auxDeducible);
                int auxrangoini;
                // A range bound that cannot be parsed becomes 0. For example, rangoini "abc" with
                // rangofin "120" sends 0 and 120.
                int.TryParse(rangoini ?? "", out auxrangoini);
                int auxrangofin;
                int.TryParse(rangofin ?? "", out auxrangofin);
                var tmpfechaini = GetDateFromString(fechaini);
                var tmpfechafin = GetDateFromString(fechafin);
                return db.EncabezadosContFind(todos, cuentas, clientes, cbancos, ccostos, auxBodegasId, auxDeducible, auxrangoini, auxrangofin, tmpfechaini, tmpfechafin).Select(VEncabezadosCont_Det_NoRef.CopyFrom).ToList();
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        public IEnumerable<Encabezados_NoRef> EncabezadosGet(string ids)
        {
            try
            {
                var db = GetLansazoBd();

                // Same 't'-separated parsing as Encabezados_PagosDet_AgrupacionGet. Empty input
                // yields null rather than the empty array that EncabezadosMovFind builds.
                var auxIds = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(int.Parse).ToArray() : null;
                return db.EncabezadosGet(auxIds).Select(Encabezados_NoRef.CopyFrom);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        public EntidadBaseUI EncabezadosDeleteAll(int idEncab)
        {
            try
            {
                var iddDb = GetLansazoBd();
                // The EntidadBaseUI from the context is returned as it is; a null result means
                // either that value or a logged exception.
                return iddDb.EncabezadosDeleteAll(idEncab);

            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }
        public IEnumerable<VEncabezados_NoRef> VEncabezadosGet(int idEncab)
        {
            try
            {
                var db = GetLansazoBd();
                // Like EncabezadosGet, the CopyFrom projection is returned without ToList.
                return db.VEncabezadosGet(idEncab).Select(VEncabezados_NoRef.CopyFrom);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        public List<Tuple<int, bool, string>> EncabezadosSaveChangeConceptos(string notasIds, int idConcepto)
        {
            try
            {
                var iddDb = GetLansazoBd();
                // For example, notasIds "10t11" gives [10, 11]. The context receives null when no
                // ids are sent, and the tuples in the result come from it unchanged.
                var idNotas = !string.IsNullOrEmpty(notasIds) ? notasIds.Split('t').Select(int.Parse).ToArray() : null;

                return iddDb.EncabezadosSaveChangeConceptos(idNotas, idConcepto);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }
        public ModificacionUI EncabezadosSaveChangesByCampo(int idEncab, string campo, object value)
        {
            try
            {
                var iddDb = GetLansazoBd();

                // value is forwarded untyped; how campo picks the field and how value is converted
                // are left to the context.
                return iddDb.EncabezadosSaveChangesByCampo(idEncab, campo, value);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }
    }
}
