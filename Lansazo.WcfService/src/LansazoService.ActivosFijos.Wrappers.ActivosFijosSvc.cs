/*
 * Two entry points save one fixed asset through the same Common.ActivosFijosSaveChanges call. The
 * _V2 one returns its ModificacionUI_V2 as is; the other converts it to EntidadBaseUI. A change to
 * the save therefore affects both.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 ActivosFijosSaveChanges_V2(Inventarios_ActivosFijos activoFijo)
        {
            try
            {
                return new Common().ActivosFijosSaveChanges(activoFijo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The log is written before the fault is thrown, and the fault is tagged with this
                // method's name as a literal.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI ActivosFijosSaveChanges(Inventarios_ActivosFijos activoFijo)
        {
            try
            {
                // The conversion runs inside the try, so an error in
                // ConvertFromNewV2ToEntidadBaseUI also becomes a fault named
                // ActivosFijosSaveChanges.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ActivosFijosSaveChanges(activoFijo));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
