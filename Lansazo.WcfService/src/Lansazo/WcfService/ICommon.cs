namespace Lansazo.WcfService
{
    /// <summary>
    /// The contract that Common (the business logic) declares it implements (Common.EmpresasActividadesEcon.cs, Common.DocumentosBloqueo.ListasPrecios.cs).
    /// No caller reaches Common through it, so it names no members of its own.
    /// </summary>
    public interface ICommon
    {
    }
}
