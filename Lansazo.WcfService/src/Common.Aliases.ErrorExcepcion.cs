using System;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.DocumentosBloqueosGet2 to Common.PlantillasImpresionesDocsTipos call on Common under names of their own,
    /// joined to what the service already has.
    /// </summary>
    public partial class Common
    {
        /// <summary>The exception as the log writes it (Common.MediosMag_Agrupaciones.cs), as LansazoService's Error(exc) gives it.</summary>
        private static string Error(Exception exc)
        {
            return exc.ToErrorString();
        }
    }
}
