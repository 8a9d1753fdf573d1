using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common's files of group A (Common.2 to Common.31) call and that no file held.
    /// The error texts forward to the ones the other Common helpers wrote (SQLMensajeError, Log);
    /// the switches forward to ValidarDatos (Common.Saving.cs).
    /// </summary>
    public partial class Common
    {
    }

    /// <summary>Replies that the portal's saves give the user (Common.5.svc.cs).</summary>
    public static class MensajesUsuarioPortal
    {
        /// <summary>The reply when a save writes no row: the same text as <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        public const string DatosNoModificados = Common.NoSeHanRealizadoCambios;
    }
}
