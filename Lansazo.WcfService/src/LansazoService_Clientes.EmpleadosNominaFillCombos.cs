/*
 * Returns payroll-employee combo entries from Common.EmpleadosNominaFillCombos, passing esdisable
 * through (false when omitted); on any exception it hands a FaultException<LansazoException> to
 * ExceptionList.AddException instead of throwing and returns null.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.General;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<EmpleadoNominaUI> EmpleadosNominaFillCombos(bool esdisable = false)
        {
            try
            {
                var dal = new Common();
                return dal.EmpleadosNominaFillCombos(esdisable);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error EmpleadosNominaFillCombos.", ExceptionList.GetDetailedMessage(ex),
                                "EmpleadosNominaFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                // Callers must treat null as failure; the recorded fault is the only trace of the
                // exception.
                return null;
            }
        }

    }
}
