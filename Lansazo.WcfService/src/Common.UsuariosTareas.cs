/*
 * Reads, saves, bulk-replaces and deletes Usuarios_Tareas rows, and each method opens its own
 * MainEntities context. Save paths go through UsuariosTareasSaveChanges, which returns the task id
 * or 0. The list variant can first clear rows per IdGenerico through a stored procedure and then
 * save each item. Delete methods call stored procedures and read an SQLerror output parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{

	public partial class Common
	{
		public List<Usuarios_Tareas> TareasByTiposGet(string idGenerico, int[] tipos)
		{
			using (MainEntities contex = new DataAccess.MainEntities())
			{
				// An empty tipos array matches no rows.
				return contex.Usuarios_Tareas.Where(x => x.IdGenerico == idGenerico && tipos.Contains(x.IdTipo)).ToList();
			}
		}

		public int UsuariosTareasSaveChanges(Usuarios_Tareas tareas)
		{
			using (var db = new DataAccess.MainEntities())
			{
				// ApplyChanges uses the change state the entity carries, so callers mark it first,
				// as TareasActualizarbyRol does with MarkAsModified.
				db.ApplyChanges(tareas);
				try
				{
					// Returns IdTarea read after the save; 0 means either no rows were affected or
					// an exception was swallowed.
					if (db.SaveChanges() > 0)
						return tareas.IdTarea;
					else
						return 0;
				}
				catch
				{
					return 0;
				}
			}
		}

		public List<Tuple<int, int, string>> UsuariosTareasSaveChangesByList(List<Usuarios_Tareas> ListTareas, bool esDelTareas)
		{
			var resultado = new List<Tuple<int, int, string>>();
			if (esDelTareas)
			{
				var taretosDel = ListTareas.Select(x => x.IdGenerico).Distinct().ToList();
				string id = "";
				// Builds one comma-separated string with a trailing comma, e.g. "A" and "B" become
				// "A,B,", passed with a null idTarea.
				taretosDel.ForEach(x => id += x + ",");
				UsuariosTareasMaximoDeleteALL(id, null);
			}
			using (MainEntities contex = new DataAccess.MainEntities())
			{

				foreach (var t in ListTareas)
				{
					// Each item is saved in its own context, and failed saves are skipped, so the
					// result lists only saved tasks as (IdTarea, IdTipo, IdGenerico).
					var verificarAdd = UsuariosTareasSaveChanges(t);
					if (verificarAdd > 0)
						resultado.Add(Tuple.Create(verificarAdd, (int)t.IdTipo, t.IdGenerico));
				}

			}

			return resultado;
		}

		public int TareasActualizarbyRol(Usuarios_Tareas tarea)
		{
			using (MainEntities contex = new DataAccess.MainEntities())
			{
				// Matches rows whose IdTarea2 equals the given task's IdTarea.
				foreach (var t in contex.Usuarios_Tareas.Where(x => x.IdTarea2 == tarea.IdTarea).ToList())
				{
					// Copies the given task's fields onto every linked row and saves each
					// separately; the method always returns 0.
					t.TipoAprobacion = tarea.TipoAprobacion;
					t.IdRol = tarea.IdRol;
					t.IdGenerico = tarea.IdGenerico;
					t.AlertaMaxActiva = tarea.AlertaMaxActiva;
					t.AlertaMaxMinutos = tarea.AlertaMaxMinutos;
					t.Prioridad = tarea.Prioridad;
					t.ObjOrganization = tarea.ObjOrganization;
					t.MarkAsModified();
					UsuariosTareasSaveChanges(t);
				}
				return 0;
			}
		}

		public bool UsuariosTareasMaximoDeleteALL(string idgenerico, int? idTarea)
		{
			bool contex = false;
			using (MainEntities db = new MainEntities())
			{
				ObjectParameter result = new ObjectParameter("SQLerror", typeof(int));
				db.UsuariosTareasMaximoDeleteALL(idgenerico, idTarea, result);
				// Any nonzero SQLerror value gives true.
				if (Convert.ToBoolean(result.Value))
				{
					contex = true;
				}
			}
			return contex;
		}


		public bool UsuariosTareasDeleteAll(int idtarea,int idgenerico,int idusuario)
		{
			bool contex = false;
			using (MainEntities db = new MainEntities())
			{
				ObjectParameter result = new ObjectParameter("SQLerror", typeof(int));
				db.UsuariosTareasDeleteALL(idtarea,idgenerico,idusuario, result);
				if (Convert.ToBoolean(result.Value))
				{
					contex = true;
				}
			}
			return contex;
		}

		public void RecordatorioActualizarTarea(int cod, string Tipo)
		{
			using (var contex = new MainEntities())
			{
				DateTime Fecha = DateTime.Now;
				try
				{
					var consulta = contex.Usuarios_Tareas.Single(x => x.IdTarea == cod);
					// "dia" adds 1 day, "4dia" 4, "7dia" 7; "Oyster" adds day-of-month minus 1, so
					// on the 10th it adds 9 days; "hora" or any other value keeps now. If Single
					// finds no row or several, the exception is caught and nothing is saved.
					if (Tipo == "dia")
					{
						Fecha = DateTime.Now.AddDays(1);
					}
					else if (Tipo == "hora")
					{
						Fecha = DateTime.Now;
					}
					else if (Tipo == "4dia")
					{
						Fecha = DateTime.Now.AddDays(4);
					}
					else if (Tipo == "7dia")
					{
						Fecha = DateTime.Now.AddDays(7);
					}
					else if (Tipo == "Oyster")
					{
						Fecha = DateTime.Now.AddDays(DateTime.Now.Day -1);
					}
					consulta.AlertaMaxActiva = Fecha;
					consulta.AlertaMaxMinutos = Fecha;
					contex.SaveChanges();
				}
				catch
				{

				}
			}
		}

		public List<Usuarios_Tareas> RecordatorioValidarExistencia(int id)
		{
			List<Usuarios_Tareas> consulta = null;
			using (var c = new MainEntities())
			{
				try
				{
					// Stays null if the query throws; otherwise the list may be empty.
					consulta = c.Usuarios_Tareas.Where(x => x.IdTipo == 1 && x.IdTarea == id).ToList();
				}
				catch
				{
				}
			}
			return consulta;
		}


	}

}
