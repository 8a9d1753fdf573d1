/*
 * Validates an Inventarios_Formulas row with ValidateFormula and, if it passes, saves it through
 * ApplyChanges. A save that writes nothing becomes code 105 and an exception becomes code 106.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Data.Entity;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.Entity.Validation;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 InventariosFormulasSaveChanges(Inventarios_Formulas invKit)
        {
            try
            {
                ModificacionUI_V2 item = ValidateFormula(invKit);
                // ValidateFormula signals a rejection by a non-zero Id, and that result goes back
                // unchanged.
                if (item.Id != 0)
                    return item;

                using (MainEntities ctx = new MainEntities())
                {
                    ctx.ApplyChanges<Inventarios_Formulas>(invKit);
                    if (ctx.SaveChanges() <= 0)
                    {
                        item = Lansazo.Utilidades.CodigosError.ModificacionUI_V2(105);
                        return item;
                    }
                }

                return item;
            }
            catch (Exception ex)
            {
                // The innermost exception's message goes to debug output; the client gets
                // WCFModuloExcepciones' message, or the stack trace when that is empty.
                var inner = Utilidades.ManejadorErrores.Helper.GetInnerException(ex);
                Debug.WriteLine(string.Format("{0}:{1}{2}-{3}", GetType().Name, Environment.NewLine, inner.Message, ex.StackTrace));
                string errMsg = WCFModuloExcepciones(ex);
                ModificacionUI_V2 item = Utilidades.CodigosError.ModificacionUI_V2(106, string.IsNullOrEmpty(errMsg) ? ex.StackTrace : errMsg);
                return item;
            }
        }
    }
}
