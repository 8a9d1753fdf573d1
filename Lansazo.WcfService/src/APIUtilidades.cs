using System;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest.Inventarios_Unidades*.cs, .Balanzas_Tramas.cs: the context the REST wrappers read and save
    // through (the company's database, name=MainEntities) and the id lists the clients send.
    public static class APIUtilidades
    {
        public static MainEntities ObtnerContextoAdmin() => ContextFactory.CreateContext();

        // "2t3t4t10t300": ids separated by 't' (116, the separator the files name); null or empty: no list (all rows).
        public static int[] ObtenerArrayDesdeString(string ids)
        {
            return string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();
        }
    }
}
