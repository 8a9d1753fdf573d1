using Lansazo.General;
using Lansazo.WcfService;

namespace Lansazo.Utilidades
{
    /// <summary>Conversions of exceptions and filter texts that Common.CuentasSaveChanges.cs uses.</summary>
    public static class Cast
    {
        /// <summary>The exception as written to the log: each exception of the chain with its type.</summary>
        public static string ExceptionToString(System.Exception ex)
        {
            return LansazoLog.DescribeException(ex);
        }

        /// <summary>The message of the innermost exception (the database's own text for a failed save).</summary>
        public static string ExceptionInnerToString(System.Exception ex)
        {
            return ex == null ? string.Empty : ex.GetBaseException().Message;
        }

        /// <summary>A where clause with one more condition: joined with "and" (General.JoinWithAND) when it already holds one.</summary>
        public static string JoinArrays(string clausula, string condicion)
        {
            return Lansazo.WcfService.General.JoinWithAND(clausula) + condicion;
        }
    }

    /// <summary>Conversions of the filter texts that Common.CuentasSaveChanges.cs reads.</summary>
    public static class Base
    {
        /// <summary>The text as a whole number, 0 when it is no number (the reading of CommonTextExtensions.aInt).</summary>
        public static int ConvertCadenaInt32(string texto)
        {
            return texto.aInt();
        }
    }

    /// <summary>The texts Common.CuentasSaveChanges.cs shows or logs.</summary>
    public static class Language
    {
        /// <summary>The reply when a save writes no row: the same text as <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        public const string TEXT_NO_SE_HAN_REALIZADO_CAMBIOS_EN_LOS_DATO = Common.NoSeHanRealizadoCambios;
        public const string TEXT_ERROR_AL_GUARDAR = "Error al guardar:";
        public const string TEXT_INNEREXCEPTION = "InnerException:";
    }
}
