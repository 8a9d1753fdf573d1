namespace Lansazo.General
{
    /// <summary>
    /// The result a save hands back in ModificacionUI.Resultado before it knows the saved record's
    /// id (Common.Nomina.Configuracion): once a save writes rows, the record's id takes its place.
    /// </summary>
    public static class Resultado
    {
        /// <summary>
        /// Nothing was written and nothing failed: 0, the value "correct" has in the other result
        /// tables (ResultadosEnum.OK, ReturnCode.success, CodigoRetorno.CorrectoError), and no record's id.
        /// </summary>
        public const int CorrectoNoInterno = 0;
    }
}
