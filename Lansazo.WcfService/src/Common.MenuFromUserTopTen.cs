/*
 * Builds a user's menu picks for a search box. It runs MenuUserSelectCommand on the views context,
 * then loads the user's menus that have a non-zero interface, ordered by IdMenu. When esTodos is
 * false, up to three name filters of MenuSelectionFilter fill a list of at most 15: first
 * MatchesName, then MatchesNameIgnoreCase, then MatchesNameLoose. Each later pass only tops up
 * what the earlier ones left. With esTodos true, the whole list is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<VMenuUserSelect> MenuFromUserTopTen(int userId, string startStr, bool esTodos)
        {
            MenuSelectionFilter filter = new MenuSelectionFilter();

            filter.Name = startStr.Trim();
            filter.Id = userId;
            var context = new MainEntitiesViews();
            try
            {
                ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand(MenuUserSelectCommand, Array.Empty<object>());
                // The ordering by IdMenu is what each Take below follows, so the lowest menu ids
                // win when a pass is cut short.
                List<VMenuUserSelect> list = (
                from e in context.VMenuUserSelect
                where e.IdUsuario == filter.Id && (e.IdInterface.HasValue && e.IdInterface != 0)
                select e).OrderBy<VMenuUserSelect, int>((VMenuUserSelect e) => e.IdMenu).ToList<VMenuUserSelect>();
                if (!esTodos)
                {
                    List<VMenuUserSelect> matches = list.Where<VMenuUserSelect>(new Func<VMenuUserSelect, bool>(filter.MatchesName)).ToList<VMenuUserSelect>();
                    if (matches.Count<VMenuUserSelect>() < 15)
                    {
                        // For example, 10 results from the first pass leave room for 5 here. Rows
                        // the first pass already took can be picked again and still count toward
                        // the 15.
                        matches.AddRange(list.Where<VMenuUserSelect>(new Func<VMenuUserSelect, bool>(filter.MatchesNameIgnoreCase)).Take<VMenuUserSelect>(15 - matches.Count<VMenuUserSelect>()).ToList<VMenuUserSelect>());
                    }
                    if (matches.Count<VMenuUserSelect>() < 15)
                    {
                        matches.AddRange(list.Where<VMenuUserSelect>(new Func<VMenuUserSelect, bool>(filter.MatchesNameLoose)).Take<VMenuUserSelect>(15 - matches.Count<VMenuUserSelect>()));
                    }
                    // Distinct drops a row picked by more than one pass, so the result can hold
                    // fewer than 15 rows even when enough names matched.
                    return matches.Distinct<VMenuUserSelect>().ToList<VMenuUserSelect>();
                }
                return list.Distinct<VMenuUserSelect>().ToList<VMenuUserSelect>();
            }
            finally
            {
                if (context != null) context.Dispose();
            }
        }
    }
}
