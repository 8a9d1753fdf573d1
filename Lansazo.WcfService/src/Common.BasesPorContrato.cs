/*
 * Returns the Nomina_Bases_PorContrato rows that match both IdItem and IdConfig, using a
 * MainEntities context that exists only for this call.
 */
using Lansazo.DataAccess;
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

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<Nomina_Bases_PorContrato> NominaBasesPorContratosGetByIdItemIdConfig(Int32 IdItem, Int32 IdConfig)
        {
            using (MainEntities context = new MainEntities())
            {
                // ToList runs the query before the context is disposed, so the caller receives
                // loaded rows.
                return context.Nomina_Bases_PorContrato.Where(i => i.IdItem == IdItem && i.IdConfig == IdConfig).ToList();
            }
        }
    }
}
