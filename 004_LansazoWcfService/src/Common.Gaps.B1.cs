using System;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.71 to Common.101 call on Common under names of their own,
    /// joined to what the service already has.
    /// </summary>
    public partial class Common
    {
        /// <summary>The exception as the log writes it (Common.89.cs), as LansazoService's Error(exc) gives it.</summary>
        private static string Error(Exception exc)
        {
            return exc.ToErrorString();
        }
    }
}
