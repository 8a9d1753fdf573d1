namespace Lansazo.WcfService
{
    /// <summary>
    /// The state a validation gives an entry (Common.Cargos.cs): 0 lets the save go on, any other
    /// value stops it with the message beside it.
    /// </summary>
    public enum EEstadosEntradas
    {
        StatusOk = 0,
        StatusErrorData = 1
    }
}
