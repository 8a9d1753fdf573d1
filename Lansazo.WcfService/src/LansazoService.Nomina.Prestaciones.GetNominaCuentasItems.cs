/*
 * Returns the string Common.GetNominaCuentasItems produces for one item id. On an exception it
 * calls FaultExceptionLansazo.CreateLansazoException with HResult, message and full exception
 * text, and the fallback result is null.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public string GetNominaCuentasItems(int IdItem)
        {
            try
            {
                return new Common().GetNominaCuentasItems(IdItem);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetNominaCuentasItems", ex.ToString());
                return null;
            }
        }
    }
}
