/*
 * Provides search, next-id calculation, validation and saving for two ticket grouping tables. Each
 * method opens its own MainEntities context and disposes it before returning, and query results
 * are materialized with ToList so callers get data that no longer needs that context. The Find
 * methods turn their non-empty arguments into an Entity SQL filter string with matching
 * parameters, or list everything ordered by name. TicketsAgrup2SaveChanges runs
 * BuildAgrup2Validation first, which for new records queries TicketsAgrup2Duplicada in a separate
 * context, and only then applies and saves the entity. Outcomes come back as ModificacionUI_V2,
 * where Valor 0 means success and other values are error codes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Agrupacion 1

        public IEnumerable<Tickets_Agrup1> TicketsAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            string sWhere = "";
            int cid = 0;
            List<ObjectParameter> listParametros = new List<ObjectParameter>();
            // Each filter is added only when its string is non-empty, so a null argument throws
            // here rather than being skipped.
            if (!todos)
            {
                if (id.Length > 0)
                {
                    sWhere = KitUtilities.Utilities.concatenarCondicion(sWhere, "(m.IdAgrup1 = @id)");
                    // A non-numeric id makes Convert.ToInt32 throw a FormatException before any
                    // query runs.
                    cid = Convert.ToInt32(id);
                    listParametros.Add(new ObjectParameter("id", cid));
                }
                if (codigo.Length > 0)
                {
                    sWhere = KitUtilities.Utilities.concatenarCondicion(sWhere, "(m.CdgAgrup1 = @cdgagrup1)");
                    listParametros.Add(new ObjectParameter("cdgagrup1", codigo));
                }
                if (descripcion.Length > 0)
                {
                    // The description is bound as given, so the LIKE only matches patterns when
                    // the caller includes wildcard characters itself.
                    sWhere = KitUtilities.Utilities.concatenarCondicion(sWhere, "(m.NomAgrup1 like @nomagrup1)");
                    listParametros.Add(new ObjectParameter("nomagrup1", descripcion));
                }
            }

            IEnumerable<Tickets_Agrup1> ret;
            var lansazoEntities = new MainEntities();
            try
            {
                if (todos || (sWhere.Length == 0))
                    ret = lansazoEntities.Tickets_Agrup1.OrderBy(p => p.NomAgrup1).ToList<Tickets_Agrup1>();
                else
                {
                    // Values travel as ObjectParameter objects named after the @ placeholders, so
                    // the filter text holds no user input.
                    ObjectQuery<Tickets_Agrup1> colEntidades = this.CreateNoTrackingSet<Tickets_Agrup1>(lansazoEntities).Where(sWhere, listParametros.ToArray());
                    ret = colEntidades.OrderBy(p => p.NomAgrup1).ToList();
                }
            }
            finally
            {
                // The finally block disposes the context even when the query or the id conversion
                // throws.
                if (lansazoEntities != null)
                    lansazoEntities.Dispose();
            }
            return ret;
        }

        public int TicketsAgrup1Maxima()
        {
            var lansazoEntities = new MainEntities();
            try
            {
                // DefaultIfEmpty(0) keeps Max from failing on an empty table, so the result is 1
                // then; with a highest IdAgrup1 of 7 it returns 8. Nothing reserves the value, so
                // two callers can receive the same id.
                return lansazoEntities.Tickets_Agrup1.Select(p => p.IdAgrup1).DefaultIfEmpty(0).Max() + 1;
            }
            finally
            {
                if (lansazoEntities != null)
                    lansazoEntities.Dispose();
            }
        }

        #endregion Agrupacion 1

        #region Agrupacion 2

        public IEnumerable<Tickets_Agrup2> TicketsAgrup2Get(int[] ids)
        {
            var lansazoEntities = new MainEntities();
            try
            {
                // The Contains call becomes a set test in the query; an empty ids array yields an
                // empty list.
                return lansazoEntities.Tickets_Agrup2.Where(x => ids.Contains(x.IdAgrup2)).ToList<Tickets_Agrup2>();
            }
            finally
            {
                if (lansazoEntities != null)
                    lansazoEntities.Dispose();
            }
        }

        /// <summary>
        /// Checks run in order and the first failure wins: missing id gives 102, missing code or
        /// missing name both give 103, an id that already exists on an added record gives 104.
        /// Valor 0 with an empty description means the entity passed.
        /// </summary>
        private ModificacionUI_V2 BuildAgrup2Validation(Lansazo.DataAccess.Tickets_Agrup2 ticketAgr2)
        {
            ModificacionUI_V2 ret = new ModificacionUI_V2();
            ret.Valor = 0;
            ret.Descripcion = "";

            // Entities marked for deletion skip every check so they can be removed even when
            // incomplete.
            if (ticketAgr2.EntityState() == EntityStateLocal.Deleted)
                return ret;

            if (ticketAgr2.IdAgrup2 == 0)
            {
                ret.Descripcion = "Falta el Id del Elemento";
                ret.Valor = 102;
                return ret;
            }

            if (String.IsNullOrEmpty(ticketAgr2.CdgAgrup2))
            {
                ret.Valor = 103;
                ret.Descripcion = "Falta la Longitud del Id";
                return ret;
            }

            if (String.IsNullOrEmpty(ticketAgr2.NomAgrup2))
            {
                ret.Valor = 103;
                ret.Descripcion = "Falta el Nombre del Elemento";
                return ret;
            }

            // Se Actualiza en el WCF por ser necesario el contexto para la validación a continuación
            if (ticketAgr2.EntityState() == EntityStateLocal.Added && this.TicketsAgrup2Duplicada(ticketAgr2.IdAgrup2))
            {
                // This opens a second context only for added records, so modified records keep
                // their existing id without a duplicate check.
                ret.Valor = 104;
                ret.Descripcion = "El Id que se Intenta ya Existe";
                return ret;
            }

            return ret;
        }

        public ModificacionUI_V2 TicketsAgrup2SaveChanges(Lansazo.DataAccess.Tickets_Agrup2 ticketsAgr2)
        {
            ModificacionUI_V2 ret;

            try
            {
                ret = new ModificacionUI_V2();
                ret.Valor = 0;
                ret.Descripcion = "";

                // A validation failure returns before any context is created, so nothing reaches
                // the database.
                ret = this.BuildAgrup2Validation(ticketsAgr2);
                if (ret.Valor != 0)
                    return ret;

                using (MainEntities lansazoEntities = new MainEntities())
                {
                    // The entity's recorded state decides what SaveChanges will write for it.
                    lansazoEntities.ApplyChanges(ticketsAgr2);
                    int rows = lansazoEntities.SaveChanges();
                    // Zero affected rows is treated as a failed save and reported with code 105.
                    if (0 == rows)
                        return new ModificacionUI_V2(105, Resources.strMsg.strMsgSaveError);
                }
                return ret;
            }
            catch (Exception ex)
            {
                // The log line holds both the innermost exception message and the outer message.
                Log.Warn(string.Concat(Resources.strMsg.strMsgSaveErrorAdv, ex.GetBaseException().Message, Resources.strMsg.strMsgSaveErrorTecn, ex.Message));
                string err = this.handleExceptionSave(ex);
                // Code 106 carries the message from handleExceptionSave, or the raw exception
                // message when that returns null or empty.
                return new ModificacionUI_V2(106, string.IsNullOrEmpty(err) ? ex.Message : err);
            }
        }

        public bool TicketsAgrup2Duplicada(int TicketsAgr2)
        {
            bool bRet = false;

            var lansazoEntities = new MainEntities();
            try
            {
                // True as soon as any row has this IdAgrup2.
                bRet = lansazoEntities.Tickets_Agrup2.Where(x => x.IdAgrup2 == TicketsAgr2).Count() > 0;
            }
            finally
            {
                if (lansazoEntities != null)
                    lansazoEntities.Dispose();
            }
            return bRet;
        }

        /// <summary>
        /// Same filter building and fallback as TicketsAgrup1Find, applied to the IdAgrup2,
        /// CdgAgrup2 and NomAgrup2 columns.
        /// </summary>
        public IEnumerable<Tickets_Agrup2> TicketsAgrup2Find(bool todos, string id, string codigo, string descripcion)
        {
            string sWhere = "";
            int cid = 0;
            List<ObjectParameter> listParametros = new List<ObjectParameter>();
            if (!todos)
            {
                if (id.Length > 0)
                {
                    sWhere = KitUtilities.Utilities.concatenarCondicion(sWhere, "(m.IdAgrup2 = @id)");
                    cid = Convert.ToInt32(id);
                    listParametros.Add(new ObjectParameter("id", cid));
                }
                if (codigo.Length > 0)
                {
                    sWhere = KitUtilities.Utilities.concatenarCondicion(sWhere, "(m.CdgAgrup2 = @cdgagrup2)");
                    listParametros.Add(new ObjectParameter("cdgagrup2", codigo));
                }
                if (descripcion.Length > 0)
                {
                    sWhere = KitUtilities.Utilities.concatenarCondicion(sWhere, "(m.NomAgrup2 like @nomagrup2)");
                    listParametros.Add(new ObjectParameter("nomagrup2", descripcion));
                }
            }

            IEnumerable<Tickets_Agrup2> ret;
            var lansazoEntities = new MainEntities();
            try
            {
                // Without filters this reads through the context's own set, while filtered
                // searches go through CreateNoTrackingSet.
                if (todos || (sWhere.Length == 0))
                    ret = lansazoEntities.Tickets_Agrup2.OrderBy(p => p.NomAgrup2).ToList<Tickets_Agrup2>();
                else
                {
                    ObjectQuery<Tickets_Agrup2> colEntidades = this.CreateNoTrackingSet<Tickets_Agrup2>(lansazoEntities).Where(sWhere, listParametros.ToArray());
                    ret = colEntidades.OrderBy(p => p.NomAgrup2).ToList();
                }
            }
            finally
            {
                if (lansazoEntities != null)
                    lansazoEntities.Dispose();
            }
            return ret;
        }

        #endregion Agrupacion 2
    }
}
