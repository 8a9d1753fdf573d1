using System;

namespace Lansazo.WcfService
{
    /// <summary>Display helpers that Common's operations put into their replies (Common.SyncEstado.TestConnection).</summary>
    public static class Funcion
    {
        /// <summary>A date and time as Common shows it to the user: day/month/year hours:minutes:seconds.</summary>
        public static string FechaMostrar(DateTime fecha)
        {
            return fecha.ToString("dd/MM/yyyy HH:mm:ss");
        }
    }
}
