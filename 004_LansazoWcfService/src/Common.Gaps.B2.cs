using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that the files of Common B2 (Common.102 to Common.139) call on Common and no
    /// compiled file holds.
    /// </summary>
    public partial class Common
    {
        /// <summary>Common.130 (NominaItemsProgramadosSaveChanges): the validation switch under another name.</summary>
        public bool NoGrabarPeriodicos() => ValidarDatos;

        /// <summary>
        /// Common.105 (the update's file list): a file belongs to the expected folder when its
        /// version text holds it. Written as Common.215.cs holds it (that file stays out of the
        /// build: it needs the hidden string table).
        /// </summary>
        internal sealed class FileVersionFilter
        {
            public string ExpectedVersion;

            internal bool MatchesFileVersion(FileVersion p)
            {
                // This is a substring match, not an equality check, so a shorter expected version
                // can also match longer version strings that contain it.
                return p.Version.Contains(ExpectedVersion);
            }
        }
    }
}
