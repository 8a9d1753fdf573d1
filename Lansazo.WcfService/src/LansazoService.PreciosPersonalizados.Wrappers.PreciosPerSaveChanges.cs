/*
 * Saves one custom price through Common's PreciosPerSaveChanges and offers the result in two
 * shapes. The _V2 operation returns Common's ModificacionUI_V2 as is, and the other converts it to
 * EntidadBaseUI.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 PreciosPerSaveChanges_V2(Inventarios_Precios_Personalizados precio)
        {
            try
            {
                return new Common().PreciosPerSaveChanges(precio);
            }
            catch (Exception exc)
            {
                // The failure is logged first, then rethrown as a FaultException whose detail
                // carries the message, the error text, the operation name and the stack trace.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PreciosPerSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI PreciosPerSaveChanges(Inventarios_Precios_Personalizados precio)
        {
            try
            {
                // The conversion runs inside the try, so an error while converting is logged and
                // faulted the same way.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().PreciosPerSaveChanges(precio));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PreciosPerSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
