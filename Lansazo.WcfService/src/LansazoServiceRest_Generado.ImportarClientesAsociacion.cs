/*
 * Imports client associations by passing the default user, the list and the arreglo string to the
 * ExtraccionDatosImportar delegate. Any exception goes to ExceptionHandler.Catch with the
 * SendEmailAdministrator setting, and the method returns null.
 */
using System;
using Delegates = global::CommunicationProtocol.NetFramework.LansazoServiceRestInDelegates;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using System.Reflection.Emit;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceProcess.Design;
using Server = global::Microsoft.SqlServer.Management.Smo.Server;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<Lansazo.DataAccess.EntidadBaseUI> ImportarClientesAsociacion(List<Lansazo.DataAccess.EntidadBaseUI> liCliAs, string arreglo)
        {
            try
            {
								// The user comes from ObtenerUsuarioPredeterminado on every call,
								// not from the request.
								return Delegates.ExtraccionDatosImportar.ImportarClientesAsociacion(ObtenerUsuarioPredeterminado(),liCliAs,arreglo);
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
    }
}
