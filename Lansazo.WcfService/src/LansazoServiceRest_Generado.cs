/*
 * Exposes the import operations of the REST service as thin wrappers. Each list method converts
 * incoming "_NoRef" objects to data-access entities with MyExtMet and calls the matching
 * ExtraccionDatosImportar delegate, always passing the user from ObtenerUsuarioPredeterminado
 * first. It then converts the returned entities back to "_NoRef" objects. The two dictionary
 * methods pass their arguments through and return the delegate's result unconverted. Every method
 * catches any exception, passes it to ExceptionHandler.Catch with the SendEmailAdministrator
 * setting and returns null instead of rethrowing, so callers must treat null as failure.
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
	/// <summary>
	/// Derived part: just implementing the INCOMING operations as calling the METHODS of a class
	/// </summary>
	public partial class LansazoServiceRest
    {
        /// <summary>
        /// Takes two lists, but only the special headers come back; the plain headers are converted
        /// and sent as extra input.
        /// </summary>
        public List<Lansazo.DataAccess.Encabezados_MovEspecial_NoRef> ImportarEncMovEspeciales(List<Lansazo.DataAccess.Encabezados_MovEspecial_NoRef> liEncMovEsp, List<Lansazo.DataAccess.Encabezados_Mov_NoRef> liEncMov)
        {
            try
            {
								// Arguments are evaluated left to right, so the default user is
								// fetched before any conversion. ToList forces each conversion to
								// finish before the delegate runs, which keeps conversion errors
								// inside the try. A null input list makes Select throw
								// ArgumentNullException, which ends in the catch and a null
								// result.
								return Delegates.ExtraccionDatosImportar.ImportarEncMovEspeciales(ObtenerUsuarioPredeterminado(),liEncMovEsp.Select(MyExtMet.ToEncabezados_MovEspecial).ToList(),liEncMov.Select(MyExtMet.ToEncabezados_Mov).ToList()).Select(MyExtMet.ToEncabezados_MovEspecial_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                // Catch receives the configured email flag with the exception; the method neither
                // rethrows nor returns a partial list.
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                // Null is the only failure signal the caller receives; an empty list means the
                // delegate itself returned no rows.
                return null;
            }
		}
        public List<Lansazo.DataAccess.Clientes_NoRef> ImportarClientes(List<Lansazo.DataAccess.Clientes_NoRef> liCli, string arreglo)
        {
            try
            {
								// The arreglo string is passed through unchanged; it is neither
								// parsed nor checked here.
								return Delegates.ExtraccionDatosImportar.ImportarClientes(ObtenerUsuarioPredeterminado(),liCli.Select(MyExtMet.ToClientes).ToList(),arreglo).Select(MyExtMet.ToClientes_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        public List<Lansazo.DataAccess.Clientes_Direcciones_NoRef> ImportarClientesDirecciones(List<Lansazo.DataAccess.Clientes_Direcciones_NoRef> liCliDir, string arreglo)
        {
            try
            {
								// Follows the same convert, call and convert-back pattern as
								// ImportarClientes, using the direction converters.
								return Delegates.ExtraccionDatosImportar.ImportarClientesDirecciones(ObtenerUsuarioPredeterminado(),liCliDir.Select(MyExtMet.ToClientes_Direcciones).ToList(),arreglo).Select(MyExtMet.ToClientes_Direcciones_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        /// <summary>
        /// The ids string goes to the delegate as received, and the int-to-decimal dictionary is
        /// returned without conversion.
        /// </summary>
        public Dictionary<int, decimal> InventariosexistentesRutasGet(string ids)
        {
            try
            {
								return Delegates.ExtraccionDatosImportar.InventariosexistentesRutasGet(ObtenerUsuarioPredeterminado(),ids);
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        /// <summary>
        /// The codigos array reaches the delegate without any null or empty check at this level.
        /// </summary>
        public Dictionary<int, string> ImportarInventariosIdInventariosGet(string[] codigos)
        {
            try
            {
								return Delegates.ExtraccionDatosImportar.ImportarInventariosIdInventariosGet(ObtenerUsuarioPredeterminado(),codigos);
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        public List<Lansazo.DataAccess.Inventarios_RutasProduccion_NoRef> ImportarInventariosRutasProd(List<Lansazo.DataAccess.Inventarios_RutasProduccion_NoRef> liInvRut, string arreglo)
        {
            try
            {
								// Production-route rows take the same round trip, with arreglo
								// forwarded as the last argument.
								return Delegates.ExtraccionDatosImportar.ImportarInventariosRutasProd(ObtenerUsuarioPredeterminado(),liInvRut.Select(MyExtMet.ToInventarios_RutasProduccion).ToList(),arreglo).Select(MyExtMet.ToInventarios_RutasProduccion_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        public List<Lansazo.DataAccess.Clientes_Contactos_NoRef> ImportarClientesContactos(List<Lansazo.DataAccess.Clientes_Contactos_NoRef> liCliCont, string arreglo)
        {
            try
            {
								// Contacts are converted both ways, so the caller gets the
								// delegate's output rather than its own input list.
								return Delegates.ExtraccionDatosImportar.ImportarClientesContactos(ObtenerUsuarioPredeterminado(),liCliCont.Select(MyExtMet.ToClientes_Contactos).ToList(),arreglo).Select(MyExtMet.ToClientes_Contactos_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        public List<Lansazo.DataAccess.Clientes_Especial_NoRef> ImportarClientesEspecial(List<Lansazo.DataAccess.Clientes_Especial_NoRef> liCliEsp, List<Lansazo.DataAccess.Clientes_NoRef> liCli)
        {
            try
            {
								// The client list is converted with ToClientes, the same converter
								// ImportarClientes uses, before being sent alongside the special
								// records.
								return Delegates.ExtraccionDatosImportar.ImportarClientesEspecial(ObtenerUsuarioPredeterminado(),liCliEsp.Select(MyExtMet.ToClientes_Especial).ToList(),liCli.Select(MyExtMet.ToClientes).ToList()).Select(MyExtMet.ToClientes_Especial_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        public List<Lansazo.DataAccess.Clientes_Empleados_NoRef> ImportarClientesEmpleado(List<Lansazo.DataAccess.Clientes_Empleados_NoRef> liCliEmp, List<string> liCli, string arreglo)
        {
            try
            {
								// liCli is a list of plain strings and is forwarded without
								// conversion, unlike the client list in ImportarClientesEspecial.
								return Delegates.ExtraccionDatosImportar.ImportarClientesEmpleado(ObtenerUsuarioPredeterminado(),liCliEmp.Select(MyExtMet.ToClientes_Empleados).ToList(),liCli,arreglo).Select(MyExtMet.ToClientes_Empleados_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        public List<Lansazo.DataAccess.Inventarios_NoRef> ImportarInventarios(List<Lansazo.DataAccess.Inventarios_NoRef> liInv, string arreglo)
        {
            try
            {
								// Inventory rows use ToInventarios on the way in and
								// ToInventarios_NoRef on the way out.
								return Delegates.ExtraccionDatosImportar.ImportarInventarios(ObtenerUsuarioPredeterminado(),liInv.Select(MyExtMet.ToInventarios).ToList(),arreglo).Select(MyExtMet.ToInventarios_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
        public List<Lansazo.DataAccess.Inventarios_Precios_NoRef> ImportarInventariosPrecios(List<Lansazo.DataAccess.Inventarios_Precios_NoRef> liInvPre)
        {
            try
            {
								// This is the only list import with no extra argument; the price
								// list alone is forwarded after the default user.
								return Delegates.ExtraccionDatosImportar.ImportarInventariosPrecios(ObtenerUsuarioPredeterminado(),liInvPre.Select(MyExtMet.ToInventarios_Precios).ToList()).Select(MyExtMet.ToInventarios_Precios_NoRef).ToList();
	            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex);
                return null;
            }
		}
	}	
}
