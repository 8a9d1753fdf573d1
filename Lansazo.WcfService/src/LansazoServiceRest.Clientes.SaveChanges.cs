/*
 * Exposes client-related service operations for reading and saving clients, client employees,
 * client addresses and client inventory credit limits, creating a new Common instance for each
 * data call. Read methods turn pipe-separated id strings into int arrays, fetch entities through
 * Common, and project them into NoRef types that lack the circular navigation properties. Save
 * methods copy a NoRef input into a fresh entity, let a delegate mark it added, modified or
 * deleted, and hand it to Common for persistence. Every public method catches any exception,
 * writes its message to the current HTTP trace, and returns null or false instead of throwing.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Web;
using System;
using System.Linq;
using System.Data.Entity;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
	{
		#region Clientes

		/// <summary>
		/// Nuevo método para obtener clientes que usa objetos del tipo Clientes_NoRef que carece de las propiedades que generan relaciones circulares
		/// La idea es dejar de usar el NuGet por que tiene muchos fallos y son irremediables por fallas de en el diseño.
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
		public IEnumerable<Clientes_NoRef> ClientesGet(string ids)
		{
			try
			{
				// A null or empty ids string passes null to Common, while "3|7" becomes [3, 7];
				// any non-numeric piece makes int.Parse throw, so the caller gets null from the
				// catch below.
				var idsParsed = ids == null || string.IsNullOrEmpty(ids) ? null : ids.Split('|').Select(int.Parse).ToArray();
				var clientes = new Common().ClientesGet(idsParsed);
				// ToList forces the lazy projection inside the try, so projection errors are
				// caught and traced here.
				return clientes.Select(Clientes_NoRef.ProyectarDesde).ToList();
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				// Callers must read null as a failure, which differs from an empty list of
				// matches.
				return null;
			}
		}

		public IEnumerable<Clientes_Inventarios_Cupos_NoRef> ClientesInvCuposGet(int id)
		{
			try
			{
				// The id is passed to Common unchanged, and each returned record is projected to
				// its NoRef shape.
				var resultado = new Common().ClientesInvCuposGet(id);
				return resultado.Select(Clientes_Inventarios_Cupos_NoRef.ProyectarDesde).ToList();
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public bool ClientesCupoInvCheckSaveChanges_CREATE(int idCli, bool validarCupo)
		{
			try
			{
				// A false result can mean either a failed check or an exception caught below, so
				// callers cannot tell the two apart.
				return new Common().ClientesCupoInvCheckSaveChanges(idCli, validarCupo);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return false;
			}
		}
		/// <summary>
		/// La nueva clase para generar resultados de Modificacion y transaccion
		/// </summary>
		/// <param name="cliente"></param>
		/// <param name="negocio"></param>
		/// <returns></returns>
		private ModificacionUI_V2 ApplyClienteChanges(Clientes_NoRef cliente, Action<Clientes> negocio)
		{
			try
			{
				// The entity is built fresh from the NoRef data, then the delegate sets its
				// tracking state before the child records copy it.
				var clientes = new Clientes();
				AuxiliarClientes.Convertir_NoRef_de(cliente, clientes);
				negocio(clientes);

				// The special and additional child records get tracking enabled and take the
				// parent's state, so adding, modifying or deleting a client applies to them in the
				// same save. This must run after negocio, or the children would copy the state
				// from before marking.
				if (clientes.Clientes_Especial != null)
				{
					clientes.Clientes_Especial.ChangeTracker.ChangeTrackingEnabled = true;
					clientes.Clientes_Especial.ChangeTracker.State = clientes.ChangeTracker.State;
				}
				if (clientes.Clientes_Adicional != null)
				{
					clientes.Clientes_Adicional.ChangeTracker.ChangeTrackingEnabled = true;
					clientes.Clientes_Adicional.ChangeTracker.State = clientes.ChangeTracker.State;
				}

				// The ModificacionUI_V2 returned by Common is passed back as is, while null from
				// the catch means the save did not complete.
				return new Common().ClientesSaveChanges(clientes);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public ModificacionUI_V2 ClientesSaveChanges_CREATE(Clientes_NoRef cliente)
		{
			try
			{
				// The delegate marks the new entity as Added before ApplyClienteChanges copies
				// that state to the child records.
				return ApplyClienteChanges(cliente, (Clientes @new) => @new.MarkAsAdded());
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public ModificacionUI_V2 ClientesSaveChanges_UPDATE(Clientes_NoRef cliente)
		{
			try
			{
				return ApplyClienteChanges(cliente, (Clientes @new) => @new.MarkAsModified());
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public ModificacionUI_V2 ClientesSaveChanges_DELETE(Clientes_NoRef cliente)
		{
			try
			{
				// Marking the client Deleted also marks any special or additional child record
				// Deleted through the state copy in ApplyClienteChanges.
				return ApplyClienteChanges(cliente, (Clientes @new) => @new.MarkAsDeleted());
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		private ModificacionUI_V2 ApplyEmpleadoChanges(Clientes_Empleados_NoRef cliente_Rel, bool esClin, Action<Clientes_Empleados> negocio)
		{
			try
			{
				var cliEmple = new Clientes_Empleados();
				AuxiliarClientes.EmpleadosConvertir_NoRef_de(cliente_Rel, cliEmple);
				// Unlike the client path, no child records receive the state here; only the
				// employee entity is marked before saving.
				negocio.Invoke(cliEmple);

				// esClin is forwarded to Common unchanged.
				return new Common().ClientesEmpleadosSaveChanges(cliEmple, esClin);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public ModificacionUI_V2 ClientesEmpleadosSaveChanges_CREATE(Clientes_Empleados_NoRef cliente, bool esClin)
		{
			try
			{
				return ApplyEmpleadoChanges(cliente, esClin, (Clientes_Empleados @new) => @new.MarkAsAdded());
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public ModificacionUI_V2 ClientesEmpleadosSaveChanges_UPDATE(Clientes_Empleados_NoRef cliente, bool esClin)
		{
			try
			{
				return ApplyEmpleadoChanges(cliente, esClin, (Clientes_Empleados @new) => @new.MarkAsModified());
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public ModificacionUI_V2 ClientesEmpleadosSaveChanges_DELETE(Clientes_Empleados_NoRef cliente, bool esClin)
		{
			try
			{
				return ApplyEmpleadoChanges(cliente, esClin, (Clientes_Empleados @new) => @new.MarkAsDeleted());
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public IEnumerable<Clientes_Direcciones_NoRef> ClientesDirGet(int idCliente)
		{
			try
			{
				// The result comes straight from Common for one client id and is projected to the
				// NoRef address type.
				var resultado = new Common().ClientesDirGet(idCliente);
				return resultado.Select(Clientes_Direcciones_NoRef.ProyectarDesde).ToList();
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public IEnumerable<Clientes_NoRef> ClientesFind(bool todos, string regimen, string tipoIdentificacion, string ciudad, string identificacion, string nombre, string clitipo)
		{
			try
			{
				// Null text filters become empty strings before reaching Common, so Common never
				// receives null for them.
				regimen = regimen == null ? string.Empty : regimen;
				tipoIdentificacion = tipoIdentificacion == null ? string.Empty : tipoIdentificacion;
				ciudad = ciudad == null ? string.Empty : ciudad;
				identificacion = identificacion == null ? string.Empty : identificacion;
				nombre = nombre == null ? string.Empty : nombre;
				// An empty or null clitipo gives an empty array, not null as in ClientesGet, while
				// "1|2" gives [1, 2].
				var cliTipo = string.IsNullOrEmpty(clitipo) ? new int[] { } : clitipo.Split('|').Select(int.Parse).ToArray();
				var resultado = new Common().ClientesFind(todos, regimen,
					tipoIdentificacion, ciudad, identificacion, nombre, cliTipo);
				return resultado.Select(Clientes_NoRef.ProyectarDesde).ToList();
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public IEnumerable<EntidadBaseUI> ClientesFillsCombos(string tipoClientes, bool disable, bool esOcul = false, bool EsPerso = false, string idCliente = null)
		{
			try
			{
				// tipoClientes is split without a null check, so a null value throws and the
				// method returns null. An empty idCliente becomes null, "15" becomes 15, and a
				// non-numeric value makes Convert.ToInt32 throw, which also returns null.
				return new Common().ClientesFillsCombos(tipoClientes.Split('|').Select(int.Parse).ToArray(), disable, esOcul, EsPerso, String.IsNullOrEmpty(idCliente) ? null : Convert.ToInt32(idCliente));
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}
		#endregion
	}
}
