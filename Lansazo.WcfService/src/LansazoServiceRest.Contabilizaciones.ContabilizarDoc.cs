/*
 * Serves the accounting-entry calls and the combo lists tied to them: tax regime, fiscal
 * responsibility, tribute type, department and entry types. Every method builds its own Common,
 * forwards to Common's method of the same name and returns its answer, so nothing is shared
 * between calls. Any exception is logged through Log.Error with the base exception's message and
 * the stack trace. It is then replaced by null for lists, 0 for the int result and false for the
 * bool ones.
 */
using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using Lansazo.General;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<EntidadBaseUI> TipoRegimenFillsCombos()
        {
            try
            {
                var dmt = new Common();
                return dmt.TipoRegimenFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin

        /// <summary>
        /// Returns CombosUI4 items, unlike the EntidadBaseUI lists of most of the other combo
        /// methods here.
        /// </summary>
        public IEnumerable<CombosUI4> ResponsabilidadFiscalFillsCombos()
        {
            try
            {
                var dmt = new Common();
                return dmt.ResponsabilidadFiscalFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin

        public IEnumerable<CombosUI4> TipoTributoFillsCombos()
        {
            try
            {
                var dmt = new Common();
                return dmt.TipoTributoFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin

        /// <summary>
        /// Forwards the document header id to Common; 0 comes back both when Common returns 0 and
        /// when it throws.
        /// </summary>
        public int contabilizarDoc(int idEncab)
        {
            try
            {
                var dmt = new Common();
                return dmt.contabilizarDoc(idEncab);
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return 0;
            }
        }//Fin contabilizarDoc

        /// <summary>
        /// The id string goes to Common as it arrives, with no splitting or check here; false is
        /// also the answer after an exception.
        /// </summary>
        public bool ContabilizarForzarElim(string idEncabContRela)
        {
            try
            {
                var dmt = new Common();
                return dmt.ContabilizarForzarElim(idEncabContRela);
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return false;
            }
        }//Fin ContabilizarForzarElim

        public IEnumerable<EntidadBaseUI> Contabilizaciones_TiposFillsCombos()
        {
            try
            {
                var dmt = new Common();
                return dmt.Contabilizaciones_TiposFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin

        public IEnumerable<EntidadBaseUI> DepartamentoFillsCombos()
        {
            try
            {
                var dmt = new Common();
                return dmt.DepartamentoFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin

        /// <summary>
        /// The ids arrive as one string with the letter 't' between them, so "5t17t230" becomes [5,
        /// 17, 230]; a null or empty string sends null to Common rather than an empty array.
        /// </summary>
        public IEnumerable<EntidadBaseUI> EncContFillCombos(string idsEncabCont)
        {
            try
            {
                var dmt = new Common();
                // int.Parse throws on any piece that is not a number, such as the empty piece
                // after a trailing 't' in "5t", so that input ends in the catch and the method
                // returns null.
                return dmt.EncContFillCombos(String.IsNullOrEmpty(idsEncabCont) ? null : idsEncabCont.Split('t').Select(int.Parse).ToArray());
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }

        }//Fin EncContFillCombos

        public IEnumerable<EntidadBaseUI> ContabilizacionesFillsCombos()
        {
            try
            {
                var dmt = new Common();
                return dmt.ContabilizacionesFillsCombos();
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return null;
            }
        }//Fin

        /// <summary>
        /// The code is checked by Common as given; an exception also yields false, the same value
        /// Common itself can return.
        /// </summary>
        public bool ContabilizacionesDuplicada(string CodContab)
        {
            try
            {
                var dmt = new Common();
                return dmt.ContabilizacionesDuplicada(CodContab);
            }
            catch (Exception ex)
            {
                Log.Error(String.Concat("Se ha encontrado la exception: ", ex.GetBaseException().Message, " \nStackTrace: ", ex.StackTrace));
                return false;
            }
        }//Fin ContabilizacionesDuplicada
    }
}
