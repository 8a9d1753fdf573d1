/*
 * Serves the clinical-history part of the REST service. It reads diagnoses, evolution notes,
 * appointments, RIPS diagnosis rows and contact links, and saves evolution, appointment and
 * diagnosis records. Each public method creates a new Common instance, delegates to it, and turns
 * any exception into a log entry plus a sentinel return (null, false or 0) rather than rethrowing.
 * Every save of an evolution, appointment or diagnosis goes through one private helper per record
 * type. The helper copies the incoming _NoRef data into a fresh entity, runs the caller's action
 * to mark it added, modified or deleted, then hands it to the matching Common save method.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
	{
		#region Historia Clinica

		// Turns the optional text id into a nullable filter and returns each row cast to its
		// _NoRef form. For example, "15" becomes 15, while null or "" becomes a null filter passed
		// on to Common.
		public List<GetClienteHistDiag_Result_NoRef> HistoriaClinicaRipsGet(string IdHistoria)
		{
			try
			{
				// Convert.ToInt32 throws on text such as "abc" or on values beyond int range; the
				// catch below logs that and the method returns null.
				int? idhist =
					string.IsNullOrEmpty(IdHistoria) == false ?
					Convert.ToInt32(IdHistoria) : null;

				List<GetClienteHistDiag_Result> list = new Common().HistoriaClinicaRipsGet(IdHistoria: idhist);

				// ToList forces every conversion to run inside the try, so a failed cast is logged
				// here instead of surfacing in the caller.
				return list.Select(x => (GetClienteHistDiag_Result_NoRef)x).ToList();
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				// A null result means failure, and callers must check for it before using the
				// list.
				return null;
			}
		}

		// False comes back both when Common reports false and when any exception was logged, so
		// callers cannot tell the two apart.
		public bool HistoriaClinicaDeleteALL(int IdHist)
		{
			try
			{
				return new Common().HistoriaClinicaDeleteALL(IdHist);
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return false;
			}
		}

		// An exception yields 0, which looks the same as a genuine result of 0.
		public int HistoriaClinicaObtenerMaximo()
		{
			try
			{
				return new Common().HistoriaClinicaObtenerMaximo();
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return 0;
			}
		}

		// The caller's data is copied into a new entity that is always marked as added; esDelete
		// is passed to Common unchanged alongside it.
		public bool ContactoHistClinicaSaveChange(Clientes_Historia_Clinica_Contactos_NoRef cont, bool esDelete)
		{
			// new bool() is false, so Res stays false if the catch runs.
			bool Res = new bool();
			try
			{
				Clientes_Historia_Clinica_Contactos pContacto = new Clientes_Historia_Clinica_Contactos();
				CopiarCambios(cont, pContacto);

				MarkObjectTracker.MarkAsAdded(pContacto);

				Res = new Common().ContactoHistClinicaSaveChange(pContacto, esDelete);
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				Res = false;
			}
			return Res;
		}

		// Passes both ids to Common unchanged; returns null rather than an empty list when an
		// exception occurs.
		public List<int> ClientesContactosHistGet(int idcont, int idhist)
		{
			try
			{
				return new Common().ClientesContactosHistGet(idcont, idhist);
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		// Shared body of the three evolution saves; the action argument decides the tracking state
		// (added, modified or deleted) that Common then acts on.
		private EntidadBaseUI ApplyEvolucionChange(Clientes_Historia_Clinica_Evolucion_NoRef GEvolucion, Action<Clientes_Historia_Clinica_Evolucion> habilitarCampoPK)
		{
			Lansazo.DataAccess.EntidadBaseUI pEntidadBaseUI = default;
			try
			{
				Clientes_Historia_Clinica_Evolucion pEvolucion = new Clientes_Historia_Clinica_Evolucion();
				// Copying must come first so the entity carries the incoming values, key included,
				// before it is marked.
				CopiarCambios(GEvolucion, pEvolucion);

				// The action runs inside this try, so a failure while marking ends in the catch
				// below just like a failure while saving.
				habilitarCampoPK(pEvolucion);

				pEntidadBaseUI = new Common().Clientes_HistoriaClinica_Evolucion_SaveChanges(pEvolucion);
			}
			catch (Exception ex)
			{
				// Unlike the public wrappers, this log line has no "Error" prefix and separates
				// the stack trace with a newline.
				UtilidadArchivos.EscribirLog(ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + Environment.NewLine + ex.StackTrace);
				pEntidadBaseUI = null;
			}
			return pEntidadBaseUI;
		}

		// Creates an evolution note by marking the copied entity as added before it is saved.
		public EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges_CREATE(Clientes_Historia_Clinica_Evolucion_NoRef GEvolucion)
		{
			try
			{
				return ApplyEvolucionChange(GEvolucion, delegate (Clientes_Historia_Clinica_Evolucion pEvolucion)
				{
					MarkObjectTracker.MarkAsAdded(pEvolucion);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		// Updates an evolution note; the entity is marked modified, so the copied key must point
		// at an existing row.
		public EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges_UPDATE(Clientes_Historia_Clinica_Evolucion_NoRef GEvolucion)
		{
			try
			{
				return ApplyEvolucionChange(GEvolucion, delegate (Clientes_Historia_Clinica_Evolucion pEvolucion)
				{
					MarkObjectTracker.MarkAsModified(pEvolucion);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		// Deletes an evolution note; only a deleted mark is applied, and the rest of the flow
		// matches create and update.
		public EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges_DELETE(Clientes_Historia_Clinica_Evolucion_NoRef GEvolucion)
		{
			try
			{
				return ApplyEvolucionChange(GEvolucion, delegate (Clientes_Historia_Clinica_Evolucion pEvolucion)
				{
					MarkObjectTracker.MarkAsDeleted(pEvolucion);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		// ids holds integers joined by Constantes.SEPARADOR_IDS. With separator s, "3s7" parses to
		// {3, 7}, and null or "" sends a null array to Common.
		public IEnumerable<Clientes_Historia_Clinica_Evolucion_NoRef> Evolucion_ClinicaGet(string ids)
		{
			try
			{
				int[] rIds;
				if (string.IsNullOrEmpty(ids))
					rIds = null;
				else
					rIds = ids.Split(char.Parse(Constantes.SEPARADOR_IDS)).Select(s => int.Parse(s)).ToArray();

				var lst = new Common().Evolucion_ClinicaGet(rIds);
				// Select is deferred, so the casts run when the caller enumerates, outside this
				// try; a cast failure is not logged here.
				return lst.Select(x => (Clientes_Historia_Clinica_Evolucion_NoRef)x);
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		// Passes IdGen and IdInter to Common as given; the conversion to Usuarios_Tareas_NoRef is
		// likewise deferred until enumeration.
		public IEnumerable<Usuarios_Tareas_NoRef> Citas_ClinicaGet(string IdGen, int IdInter)
		{
			try
			{
				IEnumerable<Usuarios_Tareas> lst = new Common().Citas_ClinicaGet(IdGen, IdInter);
				return lst.Select(x => (Usuarios_Tareas_NoRef)x);
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		// Same copy, mark and save sequence as ApplyEvolucionChange, applied to appointment tasks
		// and saved through the GridCitas method of Common.
		private EntidadBaseUI ApplyCitaChange(Usuarios_Tareas_NoRef GCita, Action<Usuarios_Tareas> habilitarCampoPK)
		{
			Lansazo.DataAccess.EntidadBaseUI pEntidadBaseUI = default;
			try
			{
				Usuarios_Tareas pCita = new Usuarios_Tareas();
				CopiarCambios(GCita, pCita);

				habilitarCampoPK(pCita);

				pEntidadBaseUI = new Common().Clientes_HistoriaClinica_GridCitas_SaveChanges(pCita);
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog(ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + Environment.NewLine + ex.StackTrace);
				pEntidadBaseUI = null;
			}
			return pEntidadBaseUI;
		}

		// Creates an appointment by marking the copied task as added.
		public EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges_CREATE(Usuarios_Tareas_NoRef GCita)
		{
			try
			{
				return ApplyCitaChange(GCita, delegate (Usuarios_Tareas pCita)
				{
					MarkObjectTracker.MarkAsAdded(pCita);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}
		// Updates an appointment by marking the copied task as modified, which relies on the
		// copied key identifying the stored task.
		public EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges_UPDATE(Usuarios_Tareas_NoRef GCita)
		{
			try
			{
				return ApplyCitaChange(GCita, delegate (Usuarios_Tareas pCita)
				{
					MarkObjectTracker.MarkAsModified(pCita);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		// Deletes an appointment by marking the copied task as deleted before saving.
		public EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges_DELETE(Usuarios_Tareas_NoRef GCita)
		{
			try
			{
				return ApplyCitaChange(GCita, delegate (Usuarios_Tareas pCita)
				{
					MarkObjectTracker.MarkAsDeleted(pCita);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		// Same copy, mark and save sequence for diagnosis rows; a null result from here reaches
		// the caller unchanged through the public wrappers.
		private EntidadBaseUI ApplyDiagnosticoChange(Clientes_Historia_Clinica_Diagnostico_NoRef GDiagnostico, Action<Clientes_Historia_Clinica_Diagnostico> habilitarCampoPK)
		{
			Lansazo.DataAccess.EntidadBaseUI pEntidadBaseUI = default;
			try
			{
				Clientes_Historia_Clinica_Diagnostico pDiagnostico = new Clientes_Historia_Clinica_Diagnostico();
				CopiarCambios(GDiagnostico, pDiagnostico);

				habilitarCampoPK(pDiagnostico);

				pEntidadBaseUI = new Common().Clientes_HistoriaClinica_Diagnosticos_SaveChanges(pDiagnostico);
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog(ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + Environment.NewLine + ex.StackTrace);
				pEntidadBaseUI = null;
			}
			return pEntidadBaseUI;
		}

		// Creates a diagnosis by marking the copied entity as added.
		public EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges_CREATE(Clientes_Historia_Clinica_Diagnostico_NoRef GDiagnostico)
		{
			try
			{
				return ApplyDiagnosticoChange(GDiagnostico, delegate (Clientes_Historia_Clinica_Diagnostico pDiagnostico)
				{
					MarkObjectTracker.MarkAsAdded(pDiagnostico);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}
		// Updates a diagnosis by marking the copied entity as modified.
		public EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges_UPDATE(Clientes_Historia_Clinica_Diagnostico_NoRef GDiagnostico)
		{
			try
			{
				return ApplyDiagnosticoChange(GDiagnostico, delegate (Clientes_Historia_Clinica_Diagnostico pDiagnostico)
				{
					MarkObjectTracker.MarkAsModified(pDiagnostico);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}
		// Deletes a diagnosis by marking the copied entity as deleted.
		public EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges_DELETE(Clientes_Historia_Clinica_Diagnostico_NoRef GDiagnostico)
		{
			try
			{
				return ApplyDiagnosticoChange(GDiagnostico, delegate (Clientes_Historia_Clinica_Diagnostico pDiagnostico)
				{
					MarkObjectTracker.MarkAsDeleted(pDiagnostico);
				});
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}
		// Parses ids the same way as Evolucion_ClinicaGet, with the same single-character
		// separator and int.Parse failure cases.
		public IEnumerable<Clientes_Historia_Clinica_Diagnostico_NoRef> Diagnostico_ClinicaGet(string ids)
		{
			try
			{
				int[] rIds = string.IsNullOrEmpty(ids) ? null : ids.Split(char.Parse(Constantes.SEPARADOR_IDS)).Select(s => int.Parse(s)).ToArray();
				var lst = new Common().Diagnostico_ClinicaGet(rIds);
				// The cast is deferred until the caller enumerates, so errors raised then bypass
				// this catch and its log entry.
				return lst.Select(x => (Clientes_Historia_Clinica_Diagnostico_NoRef)x);
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}

		#endregion
	}
}
