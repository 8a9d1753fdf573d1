namespace Lansazo.WcfService
{
    /// <summary>
    /// Item types of the POS interface (InterfazPos_Items.IdTipo) that Common.194.cs compares against.
    /// </summary>
    public static class ConstSouItem
    {
        /// <summary>The service items: the one type whose items are also filtered by grouping (IdAgrup); 4, as Common_1's InterfazPosItemsOrdenMaxima filters them.</summary>
        public const int SouItemServicio = 4;
    }
}
