namespace Lansazo.WcfService
{
    /// <summary>
    /// The result codes of a validation before a save (Common.Cierres.FormasPagoDocs, ModificacionUI_V2.Return):
    /// accepted lets the save go on, fail stops it with the message beside it (as ReturnCode).
    /// </summary>
    public static class PosReturn
    {
        public const int Accepted = 0;
        public const int Fail = 1;
    }
}
