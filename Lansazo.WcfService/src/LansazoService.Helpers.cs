using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The names that the catch blocks of LansazoService call unqualified or through a class of
    /// their own version (LansazoService.PlantillasDocsTiposSaveChanges, .PropiedadHorizontal.MesasImpuestos,
    /// .ServiceInterfaces, .partial, .svc), joined to the service's one log facility, Lansazo.General.LansazoLog.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>The operation being served, for its log line (LansazoService.ServiceInterfaces).</summary>
        private static string ProcedimientoGetID([CallerMemberName] string procedimiento = null)
        {
            return procedimiento;
        }

        /// <summary>The exception as the log writes it (LansazoService.ServiceInterfaces).</summary>
        private static string Error(Exception exc)
        {
            return exc.ToErrorString();
        }

        /// <summary>The innermost message of the exception (LansazoService.PropiedadHorizontal.MesasImpuestos).</summary>
        private static string GetExceptionMessage(Exception ex)
        {
            return ExceptionManager.GetExceptionMessage(ex);
        }

        /// <summary>Class and name of the operation, for its log line (LansazoService.partial).</summary>
        private static string GerMethodName(MethodBase method)
        {
            return method.DeclaringType?.Name + "." + method.Name;
        }

        /// <summary>The name of the operation being served (LansazoService.svc).</summary>
        private static class BRHelpers
        {
            internal static string GetCurrentMethod([CallerMemberName] string metodo = null)
            {
                return metodo;
            }
        }

        /// <summary>The log file of LansazoService.PlantillasDocsTiposSaveChanges's catch blocks.</summary>
        private static class Conexion
        {
            internal static class LogFile
            {
                internal static void SaveExeptionLog(string mensaje)
                {
                    LansazoLog.WriteEntry("ERROR", mensaje);
                }

                internal static string RefExpErrors(Exception ex)
                {
                    return LansazoLog.DescribeException(ex);
                }
            }
        }
    }
}
