/*
 * Reads, validates and saves department records, and lists identification types for combo boxes.
 * Each public method opens its own MainEntities context and disposes it before returning, so every
 * result is a fully loaded list. Saving runs ValidateDepartamento first when ValidarDatos is set,
 * which can in turn call DepartamentosDuplicado, and then applies and commits the entity. Save
 * failures are logged and returned as status codes instead of being thrown. DepartamentosFind
 * builds an Entity SQL filter from optional criteria, and DepartamentosMaximo proposes the next
 * free code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Entity;
using System.Reflection;
using System.Data;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        #region Métodos de Departamentos

            public IEnumerable<Departamentos> DepartamentosGet(int[] ids)
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    // The array's Contains becomes a set-membership filter in the query, so an
                    // empty array yields an empty list.
                    var query = from c in dbContext.Departamentos.AsQueryable()
                                where ids.Contains(c.IdDpto)
                                select c;

                    List<Departamentos> lista = new List<Departamentos>();
                    // ToList runs the query while the context is still open; a lazy query returned
                    // from here would be enumerated after disposal.
                    lista = query.ToList();

                    return lista;
                }
            }

            public IEnumerable<EntidadBaseUI> DepartamentoFillsCombos()
            {
                // Instanciar e iniciar el contexto de datos.
                using (MainEntities dbContext = new MainEntities())
                {
                    // Only the code and name are projected, so full entities are never
                    // materialized for the combo.
                    var query = from c in dbContext.Departamentos.AsQueryable()
                                select new EntidadBaseUI { Codigo = c.IdDpto, Descripcion = c.NomDpto };

                    return query.ToList();
                }
            }

            private ModificacionUI_V2 ValidateDepartamento(Departamentos Dept)
            {
                ModificacionUI_V2 status;
                ModificacionUI_V2 defaultStatus = new ModificacionUI_V2();
                defaultStatus.CodStatus = 0;
                defaultStatus.Mensaje = "";

                // The system-record check gets predicates matching by id and by name plus the
                // tracking state; any nonzero status it returns is passed back unchanged.
                status = General.ValidateSystemRecord<Departamentos>
                            (Dept, p => p.IdDpto == Dept.IdDpto, p => p.NomDpto == Dept.NomDpto, Dept.ChangeTracker.State);

                if (status.CodStatus != 0)
                {
                    return status;
                }

                // Deletions skip the field checks below, leaving the system-record check as their
                // only guard.
                if (Dept.ChangeTracker.State == ObjectState.Deleted)
                {
                    return defaultStatus;
                }

                // Checks run in order and the first failure wins; codes 102 are shared by a
                // missing code and a missing country, so only Mensaje tells them apart.
                if (Dept.IdDpto <= 0)
                {
                    defaultStatus.CodStatus = 102;
                    defaultStatus.Mensaje = Properties.Resources.Codigo;
                    return defaultStatus;
                }

                if (String.IsNullOrEmpty(Dept.NomDpto))
                {
                    defaultStatus.CodStatus = 103;
                    defaultStatus.Mensaje = Properties.Resources.Descripcion;
                    return defaultStatus;
                }

                if (Dept.IdPais <= 0)
                {
                    defaultStatus.CodStatus = 102;
                    defaultStatus.Mensaje = Properties.Resources.Pais;
                    return defaultStatus;
                }

                // The duplicate lookup runs only for new records and opens a separate context; an
                // edited record keeps its existing code.
                if (Dept.ChangeTracker.State == ObjectState.Added && DepartamentosDuplicado(Dept.IdDpto))
                {
                    defaultStatus.CodStatus = 145;
                    defaultStatus.Mensaje = Properties.Resources.RegistroDuplicado;
                }

                return defaultStatus;
            }

            public Lansazo.DataAccess.ModificacionUI_V2 DepartamentosSaveChanges(Departamentos deps)
            {
                ModificacionUI_V2 status = new ModificacionUI_V2();

                status.CodStatus = 0;
                status.Mensaje = "";

                try
                {
                    // When ValidarDatos is false, the entity goes straight to ApplyChanges with no
                    // checks at all.
                    if (ValidarDatos)
                    {
                        status = ValidateDepartamento(deps);

                        if (status.CodStatus != 0)
                        {
                            return status;
                        }
                    }

                    using (MainEntities dbContext = new MainEntities())
                    {
                        // The entity's own ChangeTracker state decides what SaveChanges writes.
                        dbContext.ApplyChanges<Departamentos>(deps);

                        // Zero affected rows is reported as status 105 rather than success.
                        if (dbContext.SaveChanges() <= 0)
                        {
                            status = new ModificacionUI_V2(105, Properties.Resources.UpdateRowZero);
                        }
                    }
                }
                catch(Exception excp)
                {
                    // After logging, the caller gets 106 with the friendly message, or the full
                    // exception text when no friendly message exists.
                    Logger.WriteError(System.Reflection.MethodInfo.GetCurrentMethod().Name, ExceptionManager.GetExceptionMessage(excp), System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName, ExceptionManager.GetFullException(excp));

                    string exceptionMessage = ExceptionManager.GetExceptionMessage(this, excp);
                    status = new ModificacionUI_V2(106, String.IsNullOrEmpty(exceptionMessage) ? ExceptionManager.GetFullException(excp) : exceptionMessage);
                }                

                return status;
            }


            public bool DepartamentosDuplicado(int CodDept)
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    return dbContext.Departamentos.Any(c => c.IdDpto.Equals(CodDept));
                }
            }

            public int DepartamentosMaximo()
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    // DefaultIfEmpty(0) keeps Max from failing on an empty table: no rows gives 0
                    // + 1 = 1, while codes 3 and 7 give 8.
                    return dbContext.Departamentos.Select(x => x.IdDpto).DefaultIfEmpty(0).Max() + 1;
                }
            }

            public List<Lansazo.DataAccess.Departamentos> DepartamentosFind(Boolean todos, int codigo, string descripcion, int pais)
            {
                string sql = "";
                List<ObjectParameter> parameters = new List<ObjectParameter>();

                // Each criterion is appended with AND and its value is passed as an
                // ObjectParameter instead of being spliced into the text. For example, codigo 5
                // and pais 2 produce "it.IdDpto like ('%' + @codigo + '%') AND it.IdPais = @pais".
                if (!todos)
                {
                    if (codigo > 0)
                    {
                        // The code is matched with a LIKE pattern, not with equality.
                        sql += "it.IdDpto like ('%' + @codigo + '%')";
                        parameters.Add(new ObjectParameter("codigo", codigo));
                    }

                    // descripcion must not be null, because its Length is read directly.
                    if (descripcion.Length > 0)
                    {
                        sql += sql.Length == 0 ? "" : " AND ";
                        sql += "it.NomDpto like ('%' + @descripcion + '%')";
                        parameters.Add(new ObjectParameter("descripcion", descripcion));
                    }

                    if (pais > 0)
                    {
                        sql += sql.Length == 0 ? "" : " AND ";
                        sql += "it.IdPais = @pais";
                        parameters.Add(new ObjectParameter("pais", pais));
                    }
                }

                using (MainEntities dbContext = new MainEntities())
                {

                    if (todos || sql.Length == 0)
                    {
                        return dbContext.Departamentos.OrderBy(c => c.NomDpto).ToList();
                    }
                    else
                    {
                        ObjectSet<Departamentos> set = CreateNoTrackingSet<Departamentos>(dbContext);
                        set.MergeOption = MergeOption.AppendOnly;

                        // Where(string, parameters) parses the text as Entity SQL, where "it" is
                        // the alias for the current row.
                        ObjectQuery<Departamentos> query = set.Where(sql, parameters.ToArray());

                        return query.OrderBy(c => c.NomDpto).ToList();
                    }

                }
            }
        #endregion

        #region Methods Clientes_TiposIdent

            /// <summary>
            /// Follows the same projection pattern as DepartamentoFillsCombos, using the
            /// identification-type table.
            /// </summary>
            public IEnumerable<EntidadBaseUI> TipoIdentificacionFillsCombos()
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    var query = from c in dbContext.Clientes_TiposIdent.AsQueryable()
                                select new EntidadBaseUI { Codigo = c.IdTipoIdent, Descripcion = c.NomTipoIdent };

                    return query.ToList();
                }
            }

        #endregion

    }
}
