using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>The service's trace switch "LansazoWCF"; set by the static constructor in Lansazo.WcfService.cs.</summary>
        public static TraceSwitch appSwitch;

        /// <summary>Endpoints that LansazoServiceRest.svc.cs lets through unchecked; set by the static constructor in Lansazo.WcfService.cs.</summary>
        public static string[] EndPointsByPass;

        /// <summary>The server's current date and time under the name Common.cs.cs uses: <see cref="GetFechaNow"/>.</summary>
        public DateTime DateTimeNow() => GetFechaNow();

        /// <summary>
        /// The data context factory that Common.cs calls as Data.GetDbContext(): a new MainEntities
        /// (connection string name=MainEntities); the caller disposes it.
        /// </summary>
        private static class Data
        {
            internal static MainEntities GetDbContext()
            {
                return new MainEntities();
            }
        }
    }
}
