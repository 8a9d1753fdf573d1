/*
 * Builds a new two-entry option list on each call, with codes 0 and 1, each named by the text that
 * StringTraductor.TraducirTexto returns for its number.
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
        public List<EntidadBaseUI> ConciliacionBancariaTipoDebitoCredito()
        {
            List<EntidadBaseUI> lita = new List<EntidadBaseUI>();
            lita.Add(new EntidadBaseUI { Codigo = 0, Nombre = StringTraductor.TraducirTexto(59123) });
            lita.Add(new EntidadBaseUI { Codigo = 1, Nombre = StringTraductor.TraducirTexto(59130) });
            return lita;
        }
    }
}
