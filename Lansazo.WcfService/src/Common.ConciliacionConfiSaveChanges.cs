/*
 * Saves a bank reconciliation configuration and, once the save writes rows, has the repository
 * update the reconciliation and returns that update's result, with 0 meaning nothing was applied.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Security.Cryptography;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public int ConciliacionConfiSaveChanges(ConciliacionBanc_Configuracion confi)
        {
            using (MainEntities context = new MainEntities())
            {
                // ApplyChanges attaches the entity using the change state it carries.
                // UpdateConciliacion runs only when at least one row was written.
                context.ApplyChanges(confi);
                // ApplyChanges sits outside this try, so its exceptions reach the caller.
                try
                {
                    if (context.SaveChanges() > 0)
                    {
                        return (new ConciliacionBancRepository()).UpdateConciliacion(confi);
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    // Any exception from SaveChanges or UpdateConciliacion ends here as 0, the
                    // same value as a save that writes no rows.
                    return 0;
                }
            }
        }
    }
}
