using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members of Common that the files of several Common helpers (and the service wrappers) call
    /// and no file holds: the ways to build a Common, and the inner-exception text under the
    /// names its callers use.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Whether the caller asked for a Common whose reads are not tracked
        /// (LansazoServiceRest.36 passes <c>const bool noTracking = true</c> to <see cref="Instance"/>).
        /// </summary>
        public bool NoTracking { get; private set; }

        /// <summary>A Common with tracking left on (most wrappers build Common this way).</summary>
        public Common() : this(false)
        {
        }

        /// <summary>A Common built with the caller's no-tracking choice (new Common(true) / new Common(false)).</summary>
        public Common(bool noTracking)
        {
            NoTracking = noTracking;
        }

        /// <summary>The factory LansazoServiceRest.36 calls: a new Common with the given no-tracking choice.</summary>
        public static Common Instance(bool noTracking)
        {
            return new Common(noTracking);
        }

        /// <summary>
        /// The message of the innermost exception, the database's own text for a failed save
        /// (Common.8, Common.180): Common's one client error text, SQLMensajeError.
        /// </summary>
        public string GetInnerExceptionMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="GetInnerExceptionMessage"/>, under the name Lansazo.WcfService.cs uses.</summary>
        public string getInnerExceptionMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="GetInnerExceptionMessage"/>, under the name Common.55 uses.</summary>
        public string GetInnerMostException(Exception ex)
        {
            return SQLMensajeError(ex);
        }
    }
}
