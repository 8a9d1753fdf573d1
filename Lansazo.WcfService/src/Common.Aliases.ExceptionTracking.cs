using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.CuentasBancos.CodigoPostal, Common.ProductosSaveChanges, Common.ClientesSaveChanges, Common.Clientes.TiposResFiscalSelect, Common.Empresas, Common.MediosMag_CuentasFormato.Conceptos, Common.InsertarCruce and
    /// Common.Importar.RutasYContactos call on Common. Error texts forward to SQLMensajeError (Common.SQLMensajeError.TextExtensions).
    /// </summary>
    public partial class Common
    {
        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.CuentasBancos.CodigoPostal uses.</summary>
        internal string DevMessageExeption(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the innermost exception's text, under the name Common.ProductosSaveChanges uses.</summary>
        internal string fnCapturarMensajeInterno(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Common.InsertarCruce.cs: saves a link between a header and a crossed document (Common.CrucesDocumentos's MovCrucesSaveChanges).</summary>
        internal bool Encabezados_Mov_CrucesSave(Encabezados_Mov_Cruces cruce) => MovCrucesSaveChanges(cruce);
    }

    /// <summary>Common.Empresas.cs: a save's reply that failed, with its code and the text the user is shown.</summary>
    public static class ValidacionDbEntityException
    {
        public static ModificacionUI_V2 GetModificacionUi(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }
    }

    /// <summary>Common.Empresas.cs: the log of a failed save (title, the exception's messages, the text, the exception in full).</summary>
    public class LansazoCustomExceptionTracking : LansazoLog
    {
        public static void LogError(string titulo, string excepcion, string mensaje, string detalle) => WriteEntry("ERROR", JoinParts(titulo, excepcion, mensaje, detalle));
    }

    /// <summary>Common.MediosMag_CuentasFormato.Conceptos.cs: the text a failed save reports on its result.</summary>
    public static class WebHelp
    {
        /// <summary>The database's own text for the failure: the innermost exception's message.</summary>
        public static string DbExceptionHelper(Exception ex)
        {
            return Log.GetMessage(ex);
        }
    }

    /// <summary>Common.Importar.RutasYContactos.cs: the text of an import's failure.</summary>
    public static class Utility
    {
        /// <summary>The messages of the exception and of its inner ones, outermost first.</summary>
        public static string ErrorToString(Exception ex)
        {
            return LansazoLog.ChainMessages(ex);
        }
    }

    /// <summary>What Common.Empresas.cs asks of an exception.</summary>
    public static class ExceptionTextExtensions
    {
        /// <summary>The messages of the exception and its inner ones.</summary>
        public static string ConvertToCustomException(this Exception ex) => LansazoLog.ChainMessages(ex);

        /// <summary>The exception in full (types, messages, stack trace).</summary>
        public static string ConvertToDetailCustomException(this Exception ex) => LansazoLog.DescribeException(ex);

        /// <summary>The client's error text of the exception (Common's GetInnerExceptionMessage).</summary>
        public static string RemoverBasura(this Exception ex, Common common) => common.GetInnerExceptionMessage(ex);
    }

    /// <summary>Common.ProductosSaveChanges.cs: the replies of a product save that failed, and the log of its exception.</summary>
    public static class BLCliente
    {
        /// <summary>A failed save's reply: its code and the text the user is shown.</summary>
        public static ModificacionUI_V2 fnGenerarRespuestaError(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>Writes the exception to the service's log.</summary>
        public static void fnManejarExcepcion(Exception ex)
        {
            Log.Error(ex);
        }
    }

    public partial class General
    {
        /// <summary>
        /// Common.CuentasBancos.CodigoPostal.cs (CuentasBancosSaveChanges): what a saved bank account adds to the reply's
        /// values: its key IdAuto, as ProductosSaveChanges (Common.ProductosSaveChanges) adds the saved product's key.
        /// </summary>
        public static int ExtraeValoresModificacion_V3(Clientes_Empleados_Bancos cuenta)
        {
            return cuenta.IdAuto;
        }
    }

    /// <summary>Common.CuentasBancos.CodigoPostal.cs: a save's reply that failed, with its code and the text the user is shown.</summary>
    public static class MessageErrorUI_V2
    {
        public static ModificacionUI_V2 ErrorMsg(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }
    }

    /// <summary>The reply codes of Common.CuentasBancos.CodigoPostal.cs's saves.</summary>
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
    public static partial class Constantes
    {
        /// <summary>Common.ProductosSaveChanges.cs: the code of a save that an exception stopped (106, as the ModificacionUI codes).</summary>
        public const int intMSJErrorGeneral = 106;
    }

    public static partial class Mensajes
    {
        /// <summary>Common.CuentasBancos.CodigoPostal.cs: the reply when a save writes no row, the same text as <see cref="Lansazo.WcfService.Common.NoSeHanRealizadoCambios"/>.</summary>
        public const string ErrorGuardarLosCambios = Lansazo.WcfService.Common.NoSeHanRealizadoCambios;
    }
}
