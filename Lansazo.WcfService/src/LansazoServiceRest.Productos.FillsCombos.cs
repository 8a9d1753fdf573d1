/*
 * Serves inventory, product and tax lookup data by creating a Common instance per call and
 * returning its result, turning comma-separated ID text into integer arrays where the Common
 * method takes a filter. Each public method catches any exception, writes the message and stack
 * trace to XtraLog, and returns null, except InventarioSeriales, which returns a fixed negative
 * value. ApplyInventarioEspecialChange and Inventarios_EspecialGet move data between
 * Inventarios_Especial and Inventarios_Especial_NoRef in opposite directions: the first copies
 * into an entity, applies a caller-supplied action and saves it, and the second loads an entity
 * and copies it out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Lansazo.DataAccess;

using Newtonsoft.Json.Converters;
using System.Web.Security;
using Microsoft;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<EntidadBaseUI> ImpuestosSaludablesTiposFillsCombos()
        {
            try
            {
                return new Common().ImpuestosSaludablesTiposFillsCombos();
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<ProductosUI> InventariosFillsCombosById(string idInventario, bool disable, string campo)
        {
            try
            {
                Common DB = GetDB(true);
                // Text such as "3,7" becomes [3, 7]; when IsEmpty reports the text empty, null is
                // passed in place of an array. A piece that is not an integer, as in "3,,7", makes
                // int.Parse throw, and the catch turns that into a null result.
                int[] items = (idInventario.IsEmpty() ? null : idInventario.Split(',').Select(int.Parse).ToArray());
                return new Common().InventariosFillsCombosById(items, disable, campo);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public ModificacionUI_V2 InventariosDeleteALL(int idInv)
        {
            try
            {
                return new Common().InventariosDeleteALL(idInv);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        private bool ApplyInventarioEspecialChange(Inventarios_Especial_NoRef inv, Action<Inventarios_Especial> actionEntitie)
        {
            // Starts false, so the method reports failure unless the save completes and assigns
            // its result.
            bool item = false;
            try
            {
                Inventarios_Especial invE = new Inventarios_Especial();
                inv.CopyTo(invE);
                // The action runs after the copy, so whatever it sets on the entity is applied on
                // top of the copied values before Inventarios_EspecialSaveChanges receives it.
                actionEntitie(invE);
                item = new Common().Inventarios_EspecialSaveChanges(invE);
            }
            catch (Exception ex)
            {
                // Unlike the public methods, this writes the exception's detailed string in a
                // single call and reports failure as false rather than null.
                XtraLog.Write(ex.ToDetailedString());
                item = false;
            }
            return item;
        }

        public Inventarios_Especial_NoRef Inventarios_EspecialGet(int idinv)
        {
            try
            {
                // The entity from Common is not returned directly; its values are copied into a
                // new Inventarios_Especial_NoRef. An exception during either the lookup or the
                // copy yields null after logging.
                Inventarios_Especial consulta = new Common().Inventarios_EspecialGet(idinv);
                Inventarios_Especial_NoRef inv = new Inventarios_Especial_NoRef();
                consulta.CopyTo(inv);
                return inv;
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<EntidadBaseUI> ProductosFillsCombos(bool esOcul = false)
        {
            try
            {
                Common DB = GetDB(true);
                return new Common().ProductosFillsCombos(esOcul);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<ProductosUnidadesUI> InventariosUnidadesFillCombos() {
            try {
                Common DB = GetDB(true);
                return new Common().InventariosUnidadesFillCombos();
            } catch(Exception ex) {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            } return null;
        }

        public IEnumerable<EntidadBaseUI> InventariosFillCombosByIdTipo(bool includeDisabledItems, string idTipoInv)
        {
            try
            {
                Common DB = GetDB(true);
                    // Parsed the same way as in InventariosFillsCombosById: "1,2" becomes [1, 2],
                    // empty text becomes null, and a non-numeric piece throws and ends in a null
                    // result.
                    int[] items = (idTipoInv.IsEmpty() ? null : idTipoInv.Split(',').Select(int.Parse).ToArray());
                return new Common().InventariosFillCombosByIdTipo(includeDisabledItems, items);

            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        public IEnumerable<EntidadBaseUI> InventariosFillsCombosBaseUI(string TiposInv, bool esOcul = false)
        {
            try
            {
                Common DB = GetDB(true);
                // TiposInv follows the same parsing, for example "4" gives [4], before being
                // passed along with esOcul.
                int[] items = (TiposInv.IsEmpty() ? null : TiposInv.Split(',').Select(int.Parse).ToArray());
                return new Common().InventariosFillsCombosBaseUI(items, esOcul);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            return null;
        }

        /// <summary>
        /// para asignar las cantidades de los productos serializados, se debe comparar la salida del documento vs la existencia de los 
        /// seriales y retornar la cantidad a ajustar.
        /// </summary>
        public double InventarioSeriales(int IdEncMov, int IdInven)
        {
            try
            {
                return new Common().InventarioSeriales(IdEncMov, IdInven);
            }
            catch (Exception ex)
            {
                XtraLog.Write(LogTexts.ErrorHeader, ExceptionHelper.GetMessage(ex), LogTexts.TraceHeader, ExceptionHelper.GetStackTrace(ex));
            }
            // On failure this returns int.MinValue + 19, which is -2147483629 as a double, rather
            // than 0, so the failure value differs from a zero quantity.
            return int.MinValue + 19;
        }
    }
}
