namespace Lansazo.WcfService
{
    /// <summary>
    /// The code of a save's result (Common.Impuestos.ValorImpto): OK (0) lets the save go on, as the validators'
    /// 0 does; Error stops it with the message beside it.
    /// </summary>
    public enum ResultadosEnum
    {
        OK = 0,
        Error = 1
    }
}
