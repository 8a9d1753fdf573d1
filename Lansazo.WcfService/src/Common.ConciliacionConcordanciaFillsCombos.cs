/*
 * Builds the two-entry option list for the reconciliation concordance combos: codes 0 and 1, each
 * named by a translated text, returned as a new list.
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
        public List<EntidadBaseUI> ConciliacionConcordanciaFillsCombos()
        {
            List<EntidadBaseUI> lita = new List<EntidadBaseUI>();
            lita.Add(new EntidadBaseUI { Codigo = 0, Nombre = StringTraductor.TraducirTexto(58834) });
            lita.Add(new EntidadBaseUI { Codigo = 1, Nombre = StringTraductor.TraducirTexto(58845) });
            return lita.ToList();
        }
    }
}
