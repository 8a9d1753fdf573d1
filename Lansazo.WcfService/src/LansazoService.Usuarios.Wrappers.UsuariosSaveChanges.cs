/*
 * Offers the user save in two reply shapes over the same Common.UsuariosSaveChanges call. The V2
 * form returns Common's ModificacionUI_V2 as is, and the older form converts it into
 * EntidadBaseUI. Each client call runs exactly one save.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 UsuariosSaveChanges_V2(Usuarios usua)
        {
            try
            {
                return new Common().UsuariosSaveChanges(usua);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI UsuariosSaveChanges(Usuarios usua)
        {
            try
            {
                // The conversion sits inside the try, so a failure while converting also reaches
                // the client as a fault named UsuariosSaveChanges.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().UsuariosSaveChanges(usua));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
