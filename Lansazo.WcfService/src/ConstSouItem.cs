namespace Lansazo.WcfService
{
    /// <summary>
    /// Item types of the POS interface (InterfazPos_Items.IdTipo) that Common.InterfazPos.ItemsGet.cs compares against.
    /// </summary>
    public static class ConstSouItem
    {
        /// <summary>The service items: the one type whose items are also filtered by grouping (IdAgrup); 4, as Common.InterfazPos.ItemsUpdate's InterfazPosItemsOrdenMaxima filters them.</summary>
        public const int SouItemServicio = 4;
    }
}
