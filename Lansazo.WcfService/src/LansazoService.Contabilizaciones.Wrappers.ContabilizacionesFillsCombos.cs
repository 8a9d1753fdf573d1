/*
 * Saves a Contabilizaciones record in two result shapes. The _V2 method returns the
 * ModificacionUI_V2 from Common.ContabilizacionesSaveChanges directly. The other converts that
 * same result to EntidadBaseUI through General.ConvertFromNewV2ToEntidadBaseUI. Both create a new
 * Common per call and log, then fault, on any error.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 ContabilizacionesSaveChanges_V2(Contabilizaciones Con)
        {
            try
            {
                return new Common().ContabilizacionesSaveChanges(Con);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI ContabilizacionesSaveChanges(Contabilizaciones Con)
        {
            try
            {
                // The conversion runs inside the try, so its errors are logged and faulted under
                // this method's name too.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ContabilizacionesSaveChanges(Con));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
