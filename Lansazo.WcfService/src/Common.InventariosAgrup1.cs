/*
 * Searches inventory records and reads, validates and saves inventory grouping entries through the
 * MainEntities Entity Framework context. ServiciosFind either runs a LINQ filter on the type id
 * alone or builds an Entity SQL where clause with named parameters from the non-empty criteria.
 * Saving a grouping entry can validate it first, checking required fields and, for added entries,
 * a duplicate id. It then applies the entry's state and commits, turning failures into numbered
 * messages. Each method opens and disposes its own context.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Inventarios> ServiciosFind(bool todos, string codigo, string descripcion, string contabilidad, int tipoident)
        {
            // Every condition except the type one starts with " And ". If tipoident is 0, the
            // first condition keeps that prefix until it is stripped below. For example, tipoident
            // 0 and codigo "A1" end as "it.CodInventario = @p_codigo ".
            string SqlWhere = "";
            var SqlParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            int idcontabilidad;

            if (!todos)
            {
                if (tipoident > 0)
                {
                    SqlWhere += " it.IdTipoInv = @p_id ";
                    SqlParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_id", tipoident));
                }

                // codigo, descripcion and contabilidad are read through Length, so they must not
                // be null; an empty string skips its condition.
                if (codigo.Length > 0)
                {
                    SqlWhere += " And it.CodInventario = @p_codigo ";
                    SqlParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_codigo", codigo));
                }
                if (descripcion.Length > 0)
                {
                    SqlWhere += " And (it.NomInventario LIKE @p_descrip)";
                    // The description is bound unchanged, so any LIKE wildcards must already be in
                    // the caller's text.
                    SqlParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_descrip", descripcion));
                }

                if (contabilidad.Length > 0)
                {
                    // int.Parse throws on non-numeric text.
                    idcontabilidad = int.Parse(contabilidad);
                    SqlWhere += " And it.IdContab = @p_convta";
                    SqlParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_convta", idcontabilidad));
                }

                // Substring(5) removes exactly the five characters of " And ".
                if (SqlWhere.StartsWith(" And "))
                    SqlWhere = SqlWhere.Substring(5);
            }

            using (MainEntities dbContext = new MainEntities())
            {
                if (todos || SqlWhere == "")
                {
                    IQueryable<Inventarios> query = dbContext.Inventarios.AsNoTracking()
                                  .Where(X => X.IdTipoInv == tipoident)
                                  .OrderBy(X => X.NomInventario);

                    return query.ToList();
                }
                var records = this.CreateNoTrackingSet<Inventarios>(dbContext);
                records.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;

                // The string overload of Where takes Entity SQL that uses the "it" alias. ToList
                // runs the query before the context is disposed.
                return records.Where(SqlWhere, SqlParams.ToArray()).OrderBy(X => X.NomInventario).ToList();
            }



        }
        
        public IEnumerable<Inventarios_Agrup1> InventariosAgrup1Get(int[] ids)
        {
            using (MainEntities dbContext = new MainEntities())
            {
                // ids must not be null; the Contains call becomes a list match in the query.
                return dbContext.Inventarios_Agrup1.AsNoTracking()
                    .Where(IA1 => ids.Contains(IA1.IdAgrup1)).ToList();
            }
        }
        
        /// <summary>
        /// Checks run in order and stop at the first failure. Flag 102 means a missing id, 103 a
        /// missing name or abbreviation, and 104 a duplicate id on insert. Deleted entries pass
        /// unchecked with Flag 0.
        /// </summary>
        private ModificacionUI_V2 ValidateInventariosAgrup1(Inventarios_Agrup1 invenAgr1)
        {
            ModificacionUI_V2 retorno = new ModificacionUI_V2
            {
                Flag = 0,
                Mensaje = ""
            };

            switch (GetObjEntityState(invenAgr1))
            {
                case EntityStateLocal.Deleted:
                    {
                        return retorno;
                    }
            }

            if (invenAgr1.IdAgrup1 == 0)
            {
                retorno.Mensaje = "Debe especificar la identificación del agrupador de inventario.";
                retorno.Flag = 102;
                return retorno;
            }

            if (string.IsNullOrEmpty(invenAgr1.NomAgrup1))
            {
                retorno.Flag = 103;
                retorno.Mensaje = "Debe especificar el nombre del agrupador de inventario.";
                return retorno;
            }

            if (string.IsNullOrEmpty(invenAgr1.Abreviatura))
            {
                retorno.Flag = 103;
                retorno.Mensaje = "Debe especificar la abreviatura del agrupador de inventario.";
                return retorno;
            }
            // Only added entries are checked for duplicates; a modified entry keeps its own id.
            switch (GetObjEntityState(invenAgr1))
            {
                case EntityStateLocal.Added:
                    {
                        if (InventariosAgrup1Duplicada(invenAgr1.IdAgrup1))
                        {
                            retorno.Flag = 104;
                            retorno.Mensaje = "No es posible actualizar el agrupador de inventario.\r\nYa existe otro agrupador con la misma identificación.";
                            return retorno;
                        }
                        break;
                    }
            }

            return retorno;
        }

        public ModificacionUI_V2 InventariosAgrup1SaveChanges(Inventarios_Agrup1 invenAgr1)
        {
            try
            {
                ModificacionUI_V2 retorno = new ModificacionUI_V2
                {
                    Flag = 0,
                    Mensaje = ""
                };

                // When validation is disabled, the entry is saved without any checks.
                if (ValidacionHabilitada())
                {
                    retorno = ValidateInventariosAgrup1(invenAgr1);
                    if (retorno.Flag != 0)
                        return retorno;
                }

                using (MainEntities dbContext = new MainEntities())
                {
                    dbContext.ApplyChanges(invenAgr1);
                    // Zero affected rows is reported as code 105.
                    if (dbContext.SaveChanges() == 0)
                        return 105.ModificarMsg("No se actualizaron los datos de los agrupadores de inventario.");
                }

                return retorno;
            }
            catch (System.Exception ex)
            {
                // The error is logged, and the message from ServidorCS, or the stack trace if it
                // is empty, is returned under code 106.
                Log.LogError("InvocarProceso:" + ex.GetBaseException().Message +
                    "\r\nServicio:" + ex.StackTrace);
                var mensaje = this.ServidorCS(ex);

                return 106.ModificarMsg(string.IsNullOrEmpty(mensaje) ? ex.StackTrace : mensaje);
            }

        }

        public bool InventariosAgrup1Duplicada(int InvenAgr1)
        {
            using (MainEntities dbContext = new MainEntities())
            {
                // True when any row has the given IdAgrup1.
                return dbContext.Inventarios_Agrup1.AsNoTracking()
                    .Where(Ia1 => Ia1.IdAgrup1 == InvenAgr1).Count() > 0 ? true : false;
            }
        }

    }
}
