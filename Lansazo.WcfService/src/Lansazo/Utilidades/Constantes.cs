namespace Lansazo.Utilidades
{
    /// <summary>Constants that Common compares against (Common.ImpuestosVersiones.ConciliacionEncabezados).</summary>
    public static partial class Constantes
    {
        public const string CadenaVacia = "";
    }
}
