/*
 * Returns the included accounting movements of one version (IdVersion equal to idVers), read
 * without tracking. They are loaded into a list before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<MediosMag_IncluirMovContables> MediosMag_IncluirMovContablesGet(int idVers)
        {
            MainEntities contx = new MainEntities();
            try
            {
                var lst = contx.MediosMag_IncluirMovContables.AsNoTracking().Where(x => x.IdVersion == idVers);
                return lst.ToList();


            }
            finally
            {
                if (contx != null) contx.Dispose();
            }
        }
    }
}
