/*
 * Reads audit rows through the Entity Framework context, filtered either by maintenance-record id
 * or by ticket id. Each call opens and disposes its own MainEntities context, so nothing is shared
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Auditoria Mantenimientos
        public IEnumerable<Audit_Mantenimientos_Registros> AuditoriaMantenimientos_RegistrosGet (int MantReg)
        {
            using (var context = new MainEntities())
            {
                try
                {
                    // ToList runs the query while the context is still open. A deferred query
                    // enumerated after disposal would fail. No matching rows yields an empty list,
                    // not null.
                    IEnumerable<Audit_Mantenimientos_Registros> values = context.Audit_Mantenimientos_Registros.Where(i => i.IdMantReg == MantReg).ToList();
                    return values;
                }
                catch
                {
                    // A bare throw rethrows with the original stack trace intact.
                    throw;
                }
            }
        }





        #endregion


        #region Tickets

        #region Auditoria Tickets
        public List<Audit_Tickets> AuditoriaTicketsGet(int IdTicket)
        {
            using (var context = new MainEntities())
            {
                try
                {
                    // Materialized before the context is disposed, for the same reason as above.
                    List<Audit_Tickets> values = context.Audit_Tickets.Where(i => i.IdTicket == IdTicket).ToList();
                    return values;
                }
                catch
                {
                    throw;
                }
            }
        }


        #endregion

        #endregion
    }
}
