/*
 * Saves one Encabezados_Estados according to its self-tracking change state and reports the
 * outcome in a ModificacionUI_V2 whose Ejecucion is 0 on success. When
 * ConfiguracionesFacturaElectronica.SesionCerrarMasivo returns true for this service,
 * ValidateEstado runs first, and any non-zero Ejecucion it returns is handed back without saving.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Lansazo.DataAccess;
    using ObjectState = Lansazo.DataAccess.EntityStateLocal;
    using Lansazo.General;
    using System.Net.Http;
    using System.Web.Script.Serialization;
    using System.Web.SessionState;
    using System.Security.Authentication;
    using System.Net.Security;

    public partial class Common
    {
        /// <summary>
        /// Guarda el estado de un documento, validandolo antes cuando corresponde.
        /// </summary>
        /// <param name="estado"></param>
        /// <returns></returns>
        public ModificacionUI_V2 EstadosSaveChanges(Encabezados_Estados estado)
        {
            ModificacionUI_V2 returnType;
            try
            {
                returnType = new ModificacionUI_V2();
                returnType.Ejecucion = 0;
                returnType.Mensaje = "";

                bool todos = ConfiguracionesFacturaElectronica.SesionCerrarMasivo(this);

                if (todos)
                {
                    // When validation passes, the validator's own object, with its Mensaje,
                    // becomes the success reply.
                    returnType = ValidateEstado(estado);
                    if (returnType.Ejecucion != 0)
                    {
                        return returnType;
                    }
                }

                using (MainEntities context = new MainEntities())
                {
                    context.ApplyChanges(estado);
                    // A save that writes no row gives Ejecucion 105 with an empty message.
                    if (context.SaveChanges() <= 0)
                    {
                        return new ModificacionUI_V2 { Ejecucion = 105, Mensaje = "" };
                    }
                }
            }
            catch (Exception ex)
            {
                // The base exception's message and the stack trace go to
                // ExceptionHelper.ThrowDiosMio before the reply is built.
                ExceptionHelper.ThrowDiosMio(string.Concat("", ex.GetBaseException().Message, " ", ex.StackTrace));
                string mensaje = ExceptionHelper.ToReturn(this, ex);
                // The reply carries Ejecucion 106 with ExceptionHelper.ToReturn's text, or the
                // stack trace when that text is empty.
                returnType = new ModificacionUI_V2 { Ejecucion = 106, Mensaje = !string.IsNullOrEmpty(mensaje) ? mensaje : ex.StackTrace };
            }
            return returnType;
        }

    }
}
