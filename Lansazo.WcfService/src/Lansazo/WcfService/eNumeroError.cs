namespace Lansazo.WcfService
{
    /// <summary>The codes a save replies with when it fails (Common.Contabilizaciones.Detalle).</summary>
    public enum eNumeroError
    {
        /// <summary>An exception stopped the save: 106, the code the saves give then (ModificacionUI_V2.Resultados.ErrorGrave).</summary>
        GeneracionErrorGeneral = 106
    }
}
