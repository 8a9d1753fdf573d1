/*
 * Wraps database calls for company invoice resolutions. Two methods run stored procedures through
 * the context and turn their integer Result output into a bool, one saves a change-tracked entity,
 * and one lists the users linked to a resolution. Every method opens and disposes its own
 * MainEntities context, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		/// <summary>
		/// Elimina la información de todas las resoluciones de una empresa específica
		/// </summary>
		/// <param name="idResolFac">id de la resolucion</param>
		/// <param name="idEmpresa">id de la empresa</param>
		/// <returns></returns>
		public bool EmpresaResolucionDeleteALL(int idResolFac, int? idEmpresa)
		{
			using (MainEntities context = new MainEntities())
			{
				ObjectParameter pResult = new ObjectParameter("Result", typeof(int));
				context.EmpresasResolucionDeleteALL(idResolFac, idEmpresa, pResult);

				// Only a Result of zero maps to true; any other value gives false.
				if (Convert.ToInt32(pResult.Value) == 0)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Salva los cambios respecto a la entidad Empresa_ResolucionesFacturacion
		/// </summary>
		/// <param name="emp">elemento a quiere se le aplican los cambios</param>
		public int EmpresasResolucionSaveChanges(Empresas_ResolucionesFacturacion emp)
		{
			using (MainEntities context = new MainEntities())
			{
				context.ApplyChanges(emp);
				try
				{
					// Any exception from saving is swallowed, so 0 is returned both when nothing
					// was written and when the save failed.
					if (context.SaveChanges() > 0)
					{
						return emp.AutoResolFactID;
					}
					else
					{
						return 0;
					}
				}
				catch
				{
					return 0;
				}
			}

		}

		public IEnumerable<EntidadBaseUI> UsuariosResolSelect(int idResol) 
		{
			var aux = new 
						{
							IdResol = idResol
						};
			using (MainEntities context = new MainEntities())
			{
				var consulta = context.Empresas_ResolucionesFacturacion.Where(e => e.IdResolFact == aux.IdResol).Select(i => i.Usuarios);

				List<EntidadBaseUI> usuarios = new List<EntidadBaseUI>();
				// Each matching resolution row yields its own user collection, which is flattened
				// here; a user linked through several rows appears once per row.
				foreach (TrackableCollection<Usuarios> item in consulta) 
				{
					foreach(Usuarios user in item) 
					{
						// Description joins first and last names with a space, so Nombres "Ana"
						// and Apellidos "Ruiz" give "Ana Ruiz".
						usuarios.Add(new EntidadBaseUI() {Id=user.IdUsuario, Description=string.Format("{0} {1}",user.Nombres,user.Apellidos),Adicional=user.NroDocumento });
					}
				}
				return usuarios.ToList();
			}
		}

		public bool UsuariosResolUpdate(int idResol, string usuarios, bool esDeleteRol) 
		{
			using (MainEntities context = new MainEntities())
			{
				ObjectParameter pResult = new ObjectParameter("Result", typeof(int));
				context.EmpresasResolucionUsuriosUpdate(idResol, usuarios, esDeleteRol, pResult);

				// As with the delete, a Result of zero from the procedure is the only success
				// value.
				if (Convert.ToInt32(pResult.Value) == 0)
				{
					return true;
				}
			}
			return false;
		}
	}
}
