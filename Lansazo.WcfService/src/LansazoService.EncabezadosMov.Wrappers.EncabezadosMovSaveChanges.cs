/*
 * Offers one save of a movement header in two reply shapes. The _V2 operation returns Common's
 * ModificacionUI_V2 as is, and the other converts it with General.ConvertFromNewV2ToEntidadBaseUI.
 * Both call the same Common method, so a change to the save logic reaches both.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 EncabezadosMovSaveChanges_V2(Encabezados_Mov encMov)
        {
            try
            {
                return new Common().EncabezadosMovSaveChanges(encMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosMovSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI EncabezadosMovSaveChanges(Encabezados_Mov encMov)
        {
            try
            {
                // The conversion runs inside the try, so an exception thrown while converting also
                // becomes a logged fault.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EncabezadosMovSaveChanges(encMov));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosMovSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
