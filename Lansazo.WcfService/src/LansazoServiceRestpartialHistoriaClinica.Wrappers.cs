/*
 * Saves clinical-history diagnoses: each GetClienteHistDiag_Result_NoRef is rebuilt as a
 * GetClienteHistDiag_Result and handed to Common with IdHistoria converted by Tfunc.ValInt, or
 * null when Vifs.NotNull returns false; there is no try/catch, so any exception, including
 * ArgumentNullException from Select on a null Diags, reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General.Logging;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public void HistoriaClinicaRipsSaveChanges(List<GetClienteHistDiag_Result_NoRef> Diags, string IdHistoria)
        {
            var listdiag = Diags.Select(C => new GetClienteHistDiag_Result(C)).ToList();
            new Common().HistoriaClinicaRipsSaveChanges(listdiag, Vifs.NotNull(IdHistoria) ? Tfunc.ValInt(IdHistoria) : null);
        }
    }
}
