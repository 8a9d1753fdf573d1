using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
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
