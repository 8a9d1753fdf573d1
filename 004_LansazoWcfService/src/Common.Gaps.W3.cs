using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that the files of Common W3 (Common.17, Common.18, Common.8, Common.13, Common.6,
    /// Common.90, Common.95, Common.137) call on Common and that no file held. Error texts forward
    /// to SQLMensajeError (Common.Gaps.B).
    /// </summary>
    public partial class Common
    {
        /// <summary>Same as SQLMensajeError (Common.Gaps.B): the client's error text, under the name Common.17 uses.</summary>
        internal string DevMessageExeption(Exception ex)
        {
            return SQLMensajeError(ex);
        }
    }

    public partial class General
    {
        /// <summary>
        /// Common.17.cs (CuentasBancosSaveChanges): what a saved bank account adds to the reply's
        /// values: its key IdAuto, as ProductosSaveChanges (Common.18) adds the saved product's key.
        /// </summary>
        public static int ExtraeValoresModificacion_V3(Clientes_Empleados_Bancos cuenta)
        {
            return cuenta.IdAuto;
        }
    }

    /// <summary>Common.17.cs: a save's reply that failed, with its code and the text the user is shown.</summary>
    public static class MessageErrorUI_V2
    {
        public static ModificacionUI_V2 ErrorMsg(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }
    }

    /// <summary>The reply codes of Common.17.cs's saves.</summary>
    public static class Codigos
    {
        /// <summary>
        /// A failure whose message is shown to the user as it stands (nothing saved, or the
        /// exception's text): the code that stops a save with the message beside it
        /// (ReturnCode.error, ResultadosEnum.Error, PosReturn.Fail).
        /// </summary>
        public const int MessageFriendly = (int)ReturnCode.error;
    }
}

namespace Lansazo.Utilidades
{
    public static partial class Mensajes
    {
        /// <summary>Common.17.cs: the reply when a save writes no row, the same text as <see cref="Lansazo.WcfService.Common.NoSeHanRealizadoCambios"/>.</summary>
        public const string ErrorGuardarLosCambios = Lansazo.WcfService.Common.NoSeHanRealizadoCambios;
    }
}
