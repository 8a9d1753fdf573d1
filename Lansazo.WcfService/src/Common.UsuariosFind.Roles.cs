/*
 * Queries and maintains user and role rows of the Usuarios entity, opening a fresh context from
 * DataAccessCommon.GetMainEntities in each method. The Find methods build an Entity SQL predicate
 * with named ObjectParameters when filtering is requested and otherwise run a plain LINQ query;
 * users are rows with EsRol false, roles rows with EsRol true. The Maxima methods propose the next
 * IdUsuario, and the Pertenece methods call stored procedures whose exito output parameter decides
 * the boolean result.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Usuarios
        public IEnumerable<Usuarios> UsuariosFind(bool todos, string codigo, string descripcion)
        {
            String miSql = String.Empty;
            List<ObjectParameter> oplList = new List<ObjectParameter>();

            if (!todos)
            {
                miSql += " it.EsRol = @ZIKR";
                oplList.Add(new ObjectParameter("ZIKR", false));
                if (!String.IsNullOrEmpty(codigo))
                {
                    miSql += " and it.IdUsuario = @ZIKI";
                    oplList.Add(new ObjectParameter("ZIKI", Convert.ToInt32(codigo)));
                }
                if (!String.IsNullOrEmpty(descripcion))
                {
                    miSql += " and (it.NomUsuario like @ZIKU)";
                    // descripcion goes to like unchanged, so the caller supplies any wildcards;
                    // UsuariosRolesFind adds % itself, this method does not.
                    oplList.Add(new ObjectParameter("ZIKU", descripcion));
                }
            }
            using (var ctx = DataAccessCommon.GetMainEntities())
            {
                ((IObjectContextAdapter)ctx).ObjectContext.ExecuteStoreCommand("png_wcf.UsuariosFind");

                if (todos || String.IsNullOrEmpty(miSql))
                {
                    // Ordering descending on a bool puts rows with EsEspecial true first.
                    var query = ctx.Set<Usuarios>().AsNoTracking().OrderByDescending(p => p.EsEspecial);

                    return query.Where(p => p.EsRol == false).ToList();
                }
                else
                {
                    ObjectSet<Usuarios> usuarios = CreateNoTrackingSet<Usuarios>(ctx);
                    usuarios.MergeOption = MergeOption.NoTracking;

                    // The it alias in miSql names each row of the set, and every @name in the
                    // string must match an ObjectParameter name in oplList.
                    System.Data.Entity.Core.Objects.ObjectQuery<Usuarios> resultados = usuarios.Where(miSql, oplList.ToArray());

                    return resultados.OrderByDescending(p => p.EsEspecial).ToList();
                }
            }
        }

        public bool UsuarioDuplicado(string usud)
        {
            bool encontrado = false;

            using (var ctx = DataAccessCommon.GetMainEntities())
            {
                // Exact match on NomUsuario over every row, roles included, so a role with the
                // same name also counts as a duplicate.
                if (ctx.Set<Usuarios>().AsNoTracking().Where(p => p.NomUsuario == usud).Count() > 0)
                {
                    encontrado = true;
                }
            }
            return encontrado;
        }

        public int UsuariosMaxima()
        {
            using (var ctx = DataAccessCommon.GetMainEntities())
            {
                // DefaultIfEmpty makes Max return 0 on an empty table, giving 1; with ids 3 and 7
                // the result is 8. Nothing reserves the value, so two callers can receive the same
                // number.
                return ctx.Set<Usuarios>().AsNoTracking().Select(p => p.IdUsuario).DefaultIfEmpty().Max() + 1;
            }
        }
        #endregion

        #region UsuariosRoles
        public int UsuariosRolesMaxima()
        {
            using (var ctx = DataAccessCommon.GetMainEntities())
            {
                // Same query as UsuariosMaxima, because roles and users share the IdUsuario
                // sequence in one table.
                return ctx.Set<Usuarios>().AsNoTracking().Select(p => p.IdUsuario).DefaultIfEmpty().Max() + 1;
            }
        }

        public bool UsuariosRolesPerteneceDeleteAll(int idUsuario)
        {
            bool result = false;

            using (var ctx = DataAccessCommon.GetMainEntities())
            {
                ObjectParameter pLogRetVal = new ObjectParameter("exito", typeof(int));

                ctx.UsuariosRolesPerteneceDeleteALL(idUsuario, pLogRetVal);

                // The procedure reports through the exito output parameter. Any non-zero value
                // counts as success.
                if (Convert.ToBoolean(pLogRetVal.Value))
                {
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<Usuarios> UsuariosRolesFind(bool todos, string descripcion)
        {
            String miSql = String.Empty;
            List<ObjectParameter> oplList = new List<ObjectParameter>();

            if (!todos)
            {
                miSql += " it.EsRol = @ZIKR";
                oplList.Add(new ObjectParameter("ZIKR", true));
                if (!String.IsNullOrEmpty(descripcion))
                {
                    miSql += " and (it.NomUsuario like @ZIKU)";
                    // Wrapping in % turns the filter into a contains match, so "adm" matches any
                    // name holding adm.
                    oplList.Add(new ObjectParameter("ZIKU", '%' + descripcion + '%'));
                }
            }
            using (var ctx = DataAccessCommon.GetMainEntities())
            {
                if (todos || String.IsNullOrEmpty(miSql))
                {
                    // Role versions (EsVersion true) are excluded here and in the filtered branch,
                    // and both sort by NomUsuario ascending.
                    var queryA = ctx.Set<Usuarios>().AsNoTracking().OrderBy(p => p.NomUsuario).Where(p => p.EsRol == true && p.EsVersion == false);

                    return queryA.ToList();

                }
                else
                {
                    ObjectSet<Usuarios> usuarios = CreateNoTrackingSet<Usuarios>(ctx);

                    usuarios.MergeOption = MergeOption.NoTracking;

                    System.Data.Entity.Core.Objects.ObjectQuery<Usuarios> resultados = usuarios.Where(miSql, oplList.ToArray());


                    // The LINQ operators compose onto the Entity SQL query, so ordering and the
                    // EsVersion filter run in the same store query.
                    var queryA = resultados.OrderBy(p => p.NomUsuario).Where(p => p.EsVersion == false);

                    return queryA.ToList();
                }
            }
        }

        public bool UsuariosRolesPerteneceUpdate(int idUsuario, string roles)
        {
            bool result = false;

            using (var ctx = DataAccessCommon.GetMainEntities())
            {
                ObjectParameter pLogRetVal = new ObjectParameter("exito", typeof(int));

                // roles is passed to the procedure as-is; its format is interpreted there, and
                // exito is read only after the call returns.
                ctx.UsuariosRolesPerteneceUpdate(idUsuario, roles, pLogRetVal);

                // Returns true only when the procedure sets exito to a non-zero value.
                if (Convert.ToBoolean(pLogRetVal.Value))
                {
                    result = true;
                }
            }
            return result;
        }
        #endregion
    }
}
