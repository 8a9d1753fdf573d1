/*
 * Builds a fixed, in-memory list of five active entries whose names come from
 * StringTraductor.TraducirTexto. No database is read.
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
        public List<EntidadBaseUI> AproximacionesConcilGet()
        {
            List<EntidadBaseUI> lita = new List<EntidadBaseUI>();
            // The list keeps insertion order, so callers get codes 1, 5, 4, 9, 10 unsorted. A new
            // list is built, and its names resolved again, on every call.
            lita.Add(new EntidadBaseUI { Codigo = 1, Nombre = StringTraductor.TraducirTexto(59010), Activo = true });
            lita.Add(new EntidadBaseUI { Codigo = 5, Nombre = StringTraductor.TraducirTexto(59062), Activo = true });
            lita.Add(new EntidadBaseUI { Codigo = 4, Nombre = StringTraductor.TraducirTexto(58961), Activo = true });
            lita.Add(new EntidadBaseUI { Codigo = 9, Nombre = StringTraductor.TraducirTexto(58884), Activo = true });
            lita.Add(new EntidadBaseUI { Codigo = 10, Nombre = StringTraductor.TraducirTexto(58929), Activo = true });
            return lita;
        }
    }
}
