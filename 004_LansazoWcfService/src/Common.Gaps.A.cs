using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Members of Common that its files use and no file of Common declares.
    public partial class Common
    {
        /// <summary>
        /// The separator that pick-list descriptions put between a code and its name ("A1" + pnk + "Tornillo"),
        /// the same " - " that the pick lists spelled out in full use (SucursalesFillCombo: CodSucursal + " - " + NomSucursal).
        /// </summary>
        internal readonly string pnk = " - ";

        /// <summary>A new MainEntities context (ContextFactory); the caller disposes it.</summary>
        internal MainEntities GetMainEntities()
        {
            return ContextFactory.CreateContext();
        }
    }
}
