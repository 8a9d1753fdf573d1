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
                return MyConnec.PrefijosFillsCombos();
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                // On failure this returns null, not an empty list, so callers must check for null.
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
                // Uses PrefijosFillsCombos2 with the raw idPrefijo string; no splitting is done
                // here.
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
                return MyConnec.PrefijosDuplicado(IdPrefijo);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                // A failure reads as "not duplicated", the same answer as a clean check.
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
                // A null or empty idMonedas becomes a null array rather than an empty one. "3|7"
                // gives {3, 7}, while "3||7" or "3|x" makes int.Parse throw, which is logged and
                // returns null.
                int[] tmp_ids = string.IsNullOrEmpty(idMonedas) ? null : idMonedas.Split('|').Select(int.Parse).ToArray();
                return MyConnec.MonedasFillsCombosById(tmp_ids);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                return null;
            }
        }
    }
}
