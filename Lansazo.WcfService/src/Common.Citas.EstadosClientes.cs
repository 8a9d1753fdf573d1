/*
 * Reads and updates appointment states and appointment clients through Entity Framework, opening a
 * new context in each method and materializing results with ToList before the context is disposed.
 * Id lookups pass arrays that Contains turns into IN filters. The state search builds an Entity
 * SQL condition string with named parameters. The client update calls a mapped stored procedure
 * whose output parameter reports success. The methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// ToList runs inside the using block, so the returned list is already loaded when the
        /// context is disposed.
        /// </summary>
        public IEnumerable<Citas_Estados> CitasEstadosGet(int[] ids)
        {
            using (MainEntities ctx = new MainEntities())
            {
                //Se hace la consulta del constructor dado el id suministrado de la entidad
                return ctx.Citas_Estados.Where(u => ids.Contains(u.IdEstado)).ToList();
            }
        }

        public IEnumerable<Citas_Estados> CitasEstadosFind(bool todos, string codigo, string descripcion)
        {
            int codigoint = 0;
            string condicion = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (!todos)
            {
                if (!string.IsNullOrEmpty(codigo))
                {
                    condicion += " and it.IdEstado = @IdEstado";
                    // A non-numeric codigo throws FormatException here, before any context is
                    // opened.
                    codigoint = Convert.ToInt32(codigo);
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdEstado", codigoint));
                }
                if (!string.IsNullOrEmpty(descripcion))
                {
                    // The search text goes in as a parameter rather than into the query text, and
                    // the surrounding wildcards make it a substring match.
                    condicion += " and it.NomEstado like '%' + @NomEstado + '%'";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("NomEstado", descripcion));
                }
            }

            using (MainEntities ctx = new MainEntities())
            {
                if (todos || string.IsNullOrEmpty(condicion))
                {
                    //Se hace la consulta del constructor dado el objeto de busqueda suministrado por el cliente
                    //Entity Framework genera la SQL optimizada para la base de datos
                    DbQuery<Citas_Estados> query = ctx.Citas_Estados;
                    return query.OrderBy(u => u.NomEstado).ToList();
                }
                else
                {
                    ObjectSet<Citas_Estados> consultasp = CreateNoTrackingSet<Citas_Estados>(ctx);
                    // NoTracking keeps the returned entities from being attached to the context.
                    consultasp.MergeOption = MergeOption.NoTracking;
                    // Each clause starts with " and ", so cutting that prefix leaves a valid
                    // predicate, e.g. "it.IdEstado = @IdEstado and it.NomEstado like ...".
                    ObjectQuery<Citas_Estados> consultaFinal = consultasp.Where(condicion.Substring(" and ".Length), parameters.ToArray());
                    return consultaFinal.OrderBy(u => u.NomEstado).ToList();
                }
            }
        }

        public bool CitasClientesUpdate(int IdTarea, string Clientes)
        {
          bool cierto = false;
          using (MainEntities ctx = new MainEntities())
          {
              // The stored procedure fills this int output parameter, which is read back after the
              // call.
              System.Data.Entity.Core.Objects.ObjectParameter parameter = new System.Data.Entity.Core.Objects.ObjectParameter("Resultado", typeof(int));
              ctx.CitasClientesUpdate(IdTarea, Clientes, parameter);
              // A nonzero result such as 1 converts to true; 0 gives false.
              if (Convert.ToBoolean(parameter.Value))
                  cierto = true;
          }
          return cierto;
        }
             
        public IEnumerable<EntidadBaseUI> CitasClientesSelect(int idTarea)
        {
            //Se hace la consulta del formulario dado el id suministrado de la tarea
            //Entity Framework genera la SQL optimizada para la base de datos
            using (MainEntities ctx = new MainEntities())
            {
                List<EntidadBaseUI> citas = new List<EntidadBaseUI>();
                // The query yields one Citas_Clientes collection per matching task, and the nested
                // loops flatten them into a single list.
                var tarea = ctx.Usuarios_Tareas.Where(u => u.IdTarea == idTarea).Select(u => u.Citas_Clientes);
                foreach (var iCitasclientes in tarea)
                {
                    foreach (Citas_Clientes iCitasCliente in iCitasclientes)
                    {
                        // Each client is returned with Modificado set to true and its id repeated
                        // as the GUID string.
                        citas.Add(new EntidadBaseUI { ID = iCitasCliente.IdCliente, GUID = iCitasCliente.IdCliente.ToString(), Modificado = true });
                    }
                }
                return citas.ToList();
            }
        }

        public List<CombosUI> SesionesSaldosGet(int[] idclientes, int[] idInventarios)
        {
            List<CombosUI> oCombosUI;
            using (MainEntitiesViews ctx = new MainEntitiesViews())
            {
                //Para poder hacer un hint en esta llamada se debe activar la siguiente instrucción:
                ctx.Database.ExecuteSqlCommand("DBCC TRACEON (8607,-1)");
                DbQuery<VSesionesSaldos> query = ctx.VSesionesSaldos;
                //Se realiza la consulta y se selecciona solo los campos CÓDIGO,DESCRIPCIÓN es el NOMBRE DEL MAESTRO. 
                IQueryable<VSesionesSaldos> queryWithWhere = query.Where(u => idclientes.Contains(u.IdCliente) && idInventarios.Contains(u.IdInventario) && u.Saldo > 0);
                // Rows are grouped by third-party name, so clients sharing a name collapse into
                // one combo entry.
                IQueryable<IGrouping<string, VSesionesSaldos>> formulario = queryWithWhere.GroupBy(u => u.NomTercero);
                // With no ordering, FirstOrDefault takes IdEncabMov and IdCliente from an
                // arbitrary row of each group. Only rows with Saldo above zero reach this point.
                oCombosUI = formulario.Select(u => new CombosUI { Codigo = u.FirstOrDefault().IdEncabMov, Descripcion = u.Key, IdTipo = u.FirstOrDefault().IdCliente }).ToList();
            }
            return oCombosUI;
        }

    }
}
