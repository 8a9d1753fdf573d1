/*
 * Returns Common.GetNominaCuentasItems for an item id. On any exception it logs the class name,
 * base message and stack trace through LogService and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public string GetNominaCuentasItems(int IdItem)
        {
            try { return new Common().GetNominaCuentasItems(IdItem); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }
    }
}
