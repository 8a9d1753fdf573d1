namespace Lansazo.Utilidades
{
    /// <summary>Constants that Common compares against (Common.161).</summary>
    public static partial class Constantes
    {
        public const string CadenaVacia = "";
    }
}
