using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// The older form answers the template as saved: Common's save fills its key in place. A
        /// reply with errors goes to the client as a fault with Common's message.
        /// </summary>
        public Usuarios_CorreosPlantillas UsuariosCorreosPlantillasSaveChanges(Usuarios_CorreosPlantillas ucPlant)
        {
            ModificacionUI_V2 resp;
            try
            {
                resp = new Common().UsuariosCorreosPlantillasSaveChanges(ucPlant);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillasSaveChanges", exc.StackTrace), exc.Message);
            }
            if (resp.HubieronErrores != 0)
            {
                throw new FaultException<LansazoException>(new LansazoException(resp.Mensaje, resp.Mensaje, "UsuariosCorreosPlantillasSaveChanges", null), resp.Mensaje);
            }
            return ucPlant;
        }
    }
}
