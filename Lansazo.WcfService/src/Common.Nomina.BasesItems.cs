/*
 * Gives the Common class its operations on Nomina_BasesItems, Nomina_Contratos and the
 * VNominaContratos view: computing the next id as the maximum plus one, checking whether an id
 * exists, and returning filtered, ordered lists. Each method opens its own context through
 * ContextManager and disposes it before returning. Lists are materialized with ToList first, so
 * callers can use them after the context is gone. Filtered lookups build a text condition and a
 * matching ObjectParameter list, then pass both to CreateNoTrackingSet and CreateSourceQuery.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {

        #region Nomina_BasesItems
        public int Nomina_BasesItemsMaxima()
        {
            using (MainEntities context = ContextManager.GetContext())
            {
                // DefaultIfEmpty makes an empty table yield 0, so the first id is 1. With ids 3
                // and 7 present, the result is 8.
                return (context.Nomina_BasesItems.Select(a => a.IdBaseItem).DefaultIfEmpty().Max()) + 1;
            }
        }

        public bool Nomina_BasesItemsDuplicada(int IdBaseItem)
        {
            bool islocked = false;
            using (MainEntities context = ContextManager.GetContext())
            {
                // Any stored row with this id makes the result true.
                if ((context.Nomina_BasesItems.Where(a => a.IdBaseItem == IdBaseItem)).Count() > 0)
                    islocked = true;
            }
            return islocked;
        }

        public IEnumerable<Nomina_BasesItems> Nomina_BasesItemsFind(bool todos, string idbase)
        {
            List<ObjectParameter> sqlParams = new List<ObjectParameter>();
            string innerQuery = "";

            // When idbase is empty, no condition is built and all rows are returned below.
            // Otherwise int.Parse throws on text that is not a whole number.
            if (!todos && !(idbase.Length == 0))
            {

                if (!(idbase.Length == 0))
                {
                    int idbaseValue = int.Parse(idbase);
                    // The parameter named p1 supplies the value for @p1 in the condition text.
                    innerQuery = String.Concat(innerQuery, String.Concat(" AND ", "IDBASE = @p1"));
                    sqlParams.Add(new ObjectParameter("p1", idbaseValue));
                }
            }

            using (MainEntities context = ContextManager.GetContext())
            {
                if (todos || (innerQuery.Length == 0))
                {
                    return context.Nomina_BasesItems.OrderBy(a => a.IdBase).ToList();
                }
                else
                {
                    var query_base = this.CreateNoTrackingSet<Nomina_BasesItems>(context);
                    // With NoTracking, the returned entities are not attached to the context, so
                    // changes to them are not saved through it.
                    query_base.MergeOption = MergeOption.NoTracking;
                    var query_query = query_base.CreateSourceQuery(innerQuery, sqlParams.ToArray());
                    return query_query.OrderBy<Nomina_BasesItems, int>(a => a.IdBase).ToList();
                }
            }
        }
        #endregion Nomina_BasesItems

        #region NominaContratos

        public IEnumerable<Lansazo.DataAccess.VNominaContratos> NominaContratosFind(bool todos, string empleado, bool activo)
        {
            List<ObjectParameter> sqlParams = new List<ObjectParameter>();
            string innerQuery = "";

            if (!todos)
            {
                

                if (!(empleado.Length == 0))
                {
                    // Non-numeric empleado text makes int.Parse throw before any context is
                    // opened.
                    int empleadoValue = int.Parse(empleado);
                    innerQuery = String.Concat(innerQuery, String.Concat(" AND ", "IdEmpleado = @p1"));
                    sqlParams.Add(new ObjectParameter("p1", empleadoValue));
                }

                // When activo is true, only rows whose FechaFin equals the 1-1-1900 marker are
                // kept; otherwise only rows with another FechaFin. The p2 parameter is added even
                // though the text has no @p2.
                innerQuery = String.Concat(innerQuery, String.Concat(" AND ", activo ? "FechaFin = '1-1-1900'" : "FechaFin <> '1-1-1900'"));
                sqlParams.Add(new ObjectParameter("p2", true));
            }

            using (MainEntitiesViews context = ContextManager.GetViewContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand(Messages.ViewSessionCommand);
                // The session command above runs on this same view context before either query, so
                // both reads follow it.
                if (todos)
                {
                    return context.VNominaContratos.OrderBy(a => a.FechaIni).ToList();
                }
                else
                {
                    var query_base = this.CreateNoTrackingSet<VNominaContratos>(context);
                    query_base.MergeOption = MergeOption.NoTracking;
                    var query_query = query_base.CreateSourceQuery(innerQuery, sqlParams.ToArray());
                    return query_query.OrderBy<VNominaContratos, DateTime>(a => a.FechaIni).ToList();
                }
            }
        }
        #endregion NominaContratos

        #region Nomina_Contratos

        public int ContratosMaxima()
    {
        using (MainEntities context = ContextManager.GetContext())
        {
            // Same max-plus-one rule as Nomina_BasesItemsMaxima: 1 on an empty table.
            return (context.Nomina_Contratos.Select(a => a.IdContrato).DefaultIfEmpty().Max()) + 1;
        }
    }

    public bool ContratosDuplicada(int IdCont)
    {
        bool islocked = false;
        using (MainEntities context = ContextManager.GetContext())
        {
            // A contract id is reported as taken when at least one row matches it.
            if ((context.Nomina_Contratos.Where(a => a.IdContrato == IdCont)).Count() > 0)
                islocked = true;
        }
        return islocked;
    }
    #endregion Nomina_Contratos
    }
}
