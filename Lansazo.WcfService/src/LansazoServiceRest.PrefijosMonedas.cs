/*
 * REST operations for prefixes, currencies, currency exchange rates (Monedas_TRM) and parameters,
 * each delegating to a new Common. Writes follow one sequence: SeguridadMiddle.Mapeo maps the
 * client copy onto a new data-access entity, MarkObjectTracker marks it as added, modified or
 * deleted, and Common saves it. Id lists arrive as text joined by '|'; currency ids are parsed to
 * int, while prefix and exchange-rate ids stay strings. Any exception is logged through
 * ApiConfig.LogException and answered with null, or with false for boolean operations.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lansazo.DataAccess;

    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Trae los prefijos para ser llenados en un combobox
        /// </summary>
        public IEnumerable<EntidadBaseUI2> PrefijosFillsCombos()
        {
            try
            {
                Common MyConnec = new Common();
                // Common returns the prefixes as EntidadBaseUI2 items, which are handed back
                // without conversion.
                return MyConnec.PrefijosFillsCombos();
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Trae los prefijos para ser llenados en un combobox
        /// </summary>
        public IEnumerable<EntidadBaseUI2> PrefijosFillsCombosById(string idPrefijo)
        {
            try
            {
                Common MyConnec = new Common();
                // idPrefijo is passed on as text and not parsed, so it is not limited to numeric
                // ids here.
                return new Common().PrefijosFillsCombosById(idPrefijo);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Consulta si el prefijo este repetido
        /// </summary>
        public bool PrefijosDuplicado(string IdPrefijo)
        {
            try
            {
                Common MyConnec = new Common();
                // A failed check is logged and answers false, which the caller cannot tell apart
                // from a prefix that is not repeated.
                return MyConnec.PrefijosDuplicado(IdPrefijo);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Rellenar los combos de monedas
        /// </summary>
        public IEnumerable<EntidadBaseUI> MonedasFillsCombos()
        {
            try
            {
                Common MyConnec = new Common();
                return MyConnec.MonedasFillsCombos();
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Rellenar los combos de monedas solo con las monedas seleccionadas
        /// </summary>
        public IEnumerable<EntidadBaseUI> MonedasFillsCombosById(string idMonedas)
        {
            try
            {
                Common MyConnec = new Common();
                // Ids are joined by '|', so "1|5|9" becomes [1, 5, 9], and null or empty text
                // becomes a null array. Only emptiness is tested, so whitespace or a non-numeric
                // piece makes int.Parse throw, and the caller gets null.
                int[] tmp_ids = string.IsNullOrEmpty(idMonedas) ? null : idMonedas.Split('|').Select(int.Parse).ToArray();
                return MyConnec.MonedasFillsCombosById(tmp_ids);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Maps every parameter and marks it with act, then saves the whole list through a single
        /// Common.ParametrosSaveChanges call. A null list throws on the foreach, and an exception
        /// on any item stops before the save, so nothing is handed to Common; both cases are logged
        /// and return false.
        /// </summary>
        private bool SaveParametrosBatch(List<Lansazo.DataAccess.Parametros_NoRef> ParametrosList, Action<Lansazo.DataAccess.Parametros> act)
        {
            try
            {
                Common MyConnec = new Common();
                List<Lansazo.DataAccess.Parametros> finalString = new List<Parametros>();
                foreach (Lansazo.DataAccess.Parametros_NoRef itemParametro in ParametrosList)
                {
                    Lansazo.DataAccess.Parametros val = new Lansazo.DataAccess.Parametros();
                    SeguridadMiddle.Mapeo(itemParametro, val);
                    act(val);
                    finalString.Add(val);
                }
                return MyConnec.ParametrosSaveChanges(finalString);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return false;
            }
        }

        public bool ParametrosSaveChanges_UPDATE(List<Lansazo.DataAccess.Parametros_NoRef> par)
        {
            // Every row of the batch is marked as modified before the single save.
            try { return SaveParametrosBatch(par, (x => MarkObjectTracker.MarkAsModified(x))); }
            catch (Exception ex) { ApiConfig.LogException(ex); return false; }
        }

        /// <summary>
        ///   <para>Metodo Actualiza un parametro puntual</para>
        /// </summary>
        public bool ParametrosSaveIndividualChange(Lansazo.DataAccess.Parametros_NoRef par, string grupo = null, string descripcion = null)
        {
            bool resultado = false;

            try
            {
                Lansazo.DataAccess.Parametros parNuevoAct = new Lansazo.DataAccess.Parametros();
                SeguridadMiddle.Mapeo(par, parNuevoAct);
                // The single parameter is marked as added, not modified, before it reaches
                // Common.ParametrosSaveIndividualChange along with the optional grupo and
                // descripcion, which stay null when omitted.
                MarkObjectTracker.MarkAsAdded(parNuevoAct);
                Common MyConnec = new Common();
                resultado = MyConnec.ParametrosSaveIndividualChange(parNuevoAct, grupo, descripcion);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                resultado = false;
            }

            return resultado;

        }

        /// <summary>
        /// Consulta una lista de Prefijos con la posibilidad de filtrar
        /// </summary>
        /// <param name="todos">Filtra para traer todos los prefijos</param>
        /// <param name="IdPrefijo">Filtra los prefijos por una palabra parecida que comienze empiece por tal palabra pasada de parametro</param>
        /// <param name="NomPrefijo">Filtra los prefijos de un tercero con una palabra parecida que comienze empiece por tal palabra pasada de parametro</param>
        public IEnumerable<Prefijos_NoRef> PrefijosFind(bool todos, string IdPrefijo, string NomPrefijo)
        {
            try
            {
                Common MyConnec = new Common();
                // ACopyPrefijos_NoRef turns each entity into its client copy, and ToList runs the
                // query and those copies inside the try, so their errors are logged here.
                return MyConnec.PrefijosFind(todos, IdPrefijo, NomPrefijo).Select(p => p.ACopyPrefijos_NoRef(p)).ToList();
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Busca una lista de prefijos filtrando por varios ids (<paramref name="ids"/>)
        /// </summary>
        public IEnumerable<Prefijos_NoRef> PrefijosGet(string ids)
        {
            try
            {
                Common MyConnec = new Common();
                // The ids stay strings: "A1|B2" becomes ["A1", "B2"], empty text becomes a
                // one-element array holding an empty string, and null ids throw here and return
                // null.
                var tmp_ids_alt = ids.Split('|');
                var tmp_result = MyConnec.PrefijosGet(tmp_ids_alt);
                return tmp_result.Select(p => p.ACopyPrefijos_NoRef(p)).ToList();
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Shared by the three prefix operations: maps the client copy onto a new Prefijos, lets
        /// Act set its tracking state and saves it with Common.PrefijosSaveChanges, whose
        /// ModificacionUI_V2 result is returned as is; failures are logged and give null.
        /// </summary>
        private ModificacionUI_V2 ApplyPrefijoChange(Prefijos_NoRef Prefijo, Action<Prefijos> Act)
        {
            try
            {
                Prefijos Prefijo2 = new Prefijos();
                SeguridadMiddle.Mapeo(Prefijo, Prefijo2);
                Act(Prefijo2);
                Common MyConnec = new Common();
                return MyConnec.PrefijosSaveChanges(Prefijo2);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        public ModificacionUI_V2 PrefijosSaveChanges_CREATE(Prefijos_NoRef Prefijo)
        {
            try
            {
                // The public prefix operations differ only in the mark they hand to
                // ApplyPrefijoChange.
                return ApplyPrefijoChange(Prefijo, (x => MarkObjectTracker.MarkAsAdded(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        public ModificacionUI_V2 PrefijosSaveChanges_UPDATE(Prefijos_NoRef Prefijo)
        {
            try
            {
                return ApplyPrefijoChange(Prefijo, (x => MarkObjectTracker.MarkAsModified(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }
        /// <summary>
        /// Elimina un prefijo
        /// </summary>
        public ModificacionUI_V2 PrefijosSaveChanges_DELETE(Prefijos_NoRef Prefijo)
        {
            try
            {
                return ApplyPrefijoChange(Prefijo, (x => MarkObjectTracker.MarkAsDeleted(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Follows the same map, mark and save sequence as ApplyPrefijoChange for exchange-rate
        /// rows, which Common.Moneda_TRMSaveChanges saves; r stays null when any step fails.
        /// </summary>
        private ModificacionUI_V2 ApplyMonedaTRMChange(Monedas_TRM_NoRef moneda, Action<Monedas_TRM> Act)
        {
            ModificacionUI_V2 r = null;
            try
            {
                // Mapeado a tabla operacional
                Monedas_TRM tmp_moneda = new Monedas_TRM();
                SeguridadMiddle.Mapeo(moneda, tmp_moneda);
                Act(tmp_moneda);

                // Mandar a guardar
                Common MyConnec = new Common();
                r = MyConnec.Moneda_TRMSaveChanges(tmp_moneda);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                r = null;
            }
            return r;
        }

        public ModificacionUI_V2 Moneda_TRMSaveChanges_CREATE(Monedas_TRM_NoRef monedaTRM)
        {
            try
            {
                return ApplyMonedaTRMChange(monedaTRM, (x => MarkObjectTracker.MarkAsAdded(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        public ModificacionUI_V2 Moneda_TRMSaveChanges_UPDATE(Monedas_TRM_NoRef monedaTRM)
        {
            try
            {
                return ApplyMonedaTRMChange(monedaTRM, (x => MarkObjectTracker.MarkAsModified(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        public ModificacionUI_V2 Moneda_TRMSaveChanges_DELETE(Monedas_TRM_NoRef monedaTRM)
        {
            try
            {
                return ApplyMonedaTRMChange(monedaTRM, (x => MarkObjectTracker.MarkAsDeleted(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Busca una lista de monedas_TRM filtrando por varios ids (<paramref name="ids"/>)
        /// </summary>
        public IEnumerable<Monedas_TRM_NoRef> MonedasTRMGet(string ids)
        {
            try
            {
                Common MyConnec = new Common();
                // The exchange-rate ids are split on '|' but not parsed; null ids throw, and the
                // method answers null.
                var tmp_ids_alt = ids.Split('|');
                // No ToList is applied, so the copies to Monedas_TRM_NoRef are made when the
                // caller enumerates the result, not inside this try.
                return MyConnec.MonedasTRMGet(tmp_ids_alt).Select(x => x.ACopy_Monedas_TRM_NoRef(x));
            }
            catch (Exception ex)
            {

                ApiConfig.LogException(ex);
                return null;
            }
        }

        public IEnumerable<Monedas_TRM_NoRef> MonedasTRMFind(bool todos, string idmoneda, string fecha)
        {
            DateTime tmp_fecha = DateTime.MinValue;
            try
            {
                Common MyConnec = new Common();
                // The date is parsed with the current culture; a null, empty or unreadable fecha
                // leaves tmp_fecha at DateTime.MinValue, and that value is passed on as the date
                // filter, while any readable date string becomes that date.
                DateTime.TryParse(fecha == null ? "" : fecha, out tmp_fecha);
                return MyConnec.MonedasTRMFind(todos: todos, idmoneda: idmoneda, fecha: tmp_fecha).Select(p => p.ACopy_Monedas_TRM_NoRef(p)).ToList();
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        public IEnumerable<Monedas_NoRef> MonedasGet(string ids)
        {
            try
            {
                Common MyConnec = new Common();
                // Uses the same '|' parsing as MonedasFillsCombosById: "2|7" gives [2, 7], null or
                // empty gives a null array, and a non-numeric piece throws and answers null.
                int[] tmp_ids = string.IsNullOrEmpty(ids) ? null : ids.Split('|').Select(int.Parse).ToArray();
                return MyConnec.MonedasGet(tmp_ids).Select(p => p.ACopyMonedas_NoRef(p)).ToList();
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Map, mark and save for currency rows through Common.MonedasSaveChanges; act supplies the
        /// added, modified or deleted mark before the save.
        /// </summary>
        private ModificacionUI_V2 ApplyMonedaChange(Monedas_NoRef moneda, Action<Monedas> act)
        {
            ModificacionUI_V2 r = null;
            try
            {
                // Mapeado a tabla operacional
                Monedas tmp_moneda = new Monedas();
                SeguridadMiddle.Mapeo(moneda, tmp_moneda);
                act(tmp_moneda);

                // Mandar a guardar
                Common MyConnec = new Common();
                r = MyConnec.MonedasSaveChanges(tmp_moneda);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                r = null;
            }
            return r;
        }

        /// <summary>
        /// Guarda los cambios en Monedas CREATE
        /// </summary>
        public ModificacionUI_V2 MonedasSaveChanges_CREATE(Monedas_NoRef moneda)
        {
            try
            {
                return ApplyMonedaChange(moneda, (x => MarkObjectTracker.MarkAsAdded(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Guarda los cambios en Monedas UPDATE
        /// </summary>
        public ModificacionUI_V2 MonedasSaveChanges_UPDATE(Monedas_NoRef moneda)
        {
            try
            {
                return ApplyMonedaChange(moneda, (x => MarkObjectTracker.MarkAsModified(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Guarda los cambios en Monedas DELETE
        /// </summary>
        public ModificacionUI_V2 MonedasSaveChanges_DELETE(Monedas_NoRef moneda)
        {
            try
            {
                // A delete sends the whole mapped client copy, marked as deleted, and not only its
                // key.
                return ApplyMonedaChange(moneda, (x => MarkObjectTracker.MarkAsDeleted(x)));
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }
    }
}
