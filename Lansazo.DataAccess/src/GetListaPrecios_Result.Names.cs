namespace Lansazo.DataAccess
{
    /// <summary>The name under which Common orders the price list by item name.</summary>
    public partial class GetListaPrecios_Result
    {
        public string Nombre { get => NomInventario; set => NomInventario = value; }
    }
}
