namespace Lansazo.WcfService
{
    /// <summary>
    /// The outcome of a validation (Common_CuentasMetodos.cs): a result of 0 lets the save go on,
    /// Rechazada stops it with the description beside it.
    /// </summary>
    public enum eResultadoValidacion
    {
        Rechazada = 1
    }
}
