/*
 * Reads the salary rows of one contract and saves a single changed salary entity. Each call uses
 * its own MainEntities context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Nomina_Sueldos> NominaSueldosGet(Int32 IdContrato)
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Nomina_Sueldos.Where(i => i.IdContrato == IdContrato).ToList();
            }
        }

        public Int32 NominaSueldosSaveChanges(Nomina_Sueldos sueldo)
        {
            using (MainEntities ctx = new MainEntities())
            {
                // ApplyChanges hands the incoming entity, which was not loaded by this context, to
                // it so SaveChanges can write it.
                ctx.ApplyChanges(sueldo);
                // Returns the entity's IdContrato when at least one row was written and 0 when
                // nothing was saved.
                return ctx.SaveChanges() > 0 ? sueldo.IdContrato : 0;
            }
        }
    }
}
