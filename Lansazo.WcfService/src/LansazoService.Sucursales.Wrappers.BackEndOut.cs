/*
 * Exposes the branch save operation in two response shapes. Both methods run the same Common save,
 * so any change to that save affects both. SucursalesSaveChanges_V2 returns the ModificacionUI_V2
 * result as it is. SucursalesSaveChanges first passes that result through
 * General.ConvertFromNewV2ToEntidadBaseUI. A failure is logged and rethrown as a FaultException
 * carrying a LansazoException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 SucursalesSaveChanges_V2(Sucursales Sucursal)
        {
            try
            {
                return new Common().SucursalesSaveChanges(Sucursal);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI SucursalesSaveChanges(Sucursales Sucursal)
        {
            try
            {
                // The conversion runs inside the try, so a failure while converting is reported as
                // a fault tagged with this method's name, just as a failed save is.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().SucursalesSaveChanges(Sucursal));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
