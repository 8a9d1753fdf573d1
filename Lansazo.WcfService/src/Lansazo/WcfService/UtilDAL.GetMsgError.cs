using System;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public static partial class UtilDAL
    {
        /// <summary>Common.EncabezadosMov.Consultas's saves: the message of an exception for the reply, as ExceptionHelper.ToReturn gives it (Common.VEncabezadosContFind).</summary>
        public static string GetMsgError(Common origen, Exception ex) => ExceptionHelper.ToReturn(origen, ex);
    }
}
