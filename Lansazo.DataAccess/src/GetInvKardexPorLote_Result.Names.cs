namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which Common lists lots: the lot's current stock and its name.
    /// </summary>
    public partial class GetInvKardexPorLote_Result
    {
        public System.Nullable<decimal> Actual { get => Existencia; set => Existencia = value; }
        public string Desc { get => Nomlote; set => Nomlote = value; }
    }
}
