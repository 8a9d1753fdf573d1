namespace Lansazo.Utilidades
{
    /// <summary>Common.EncabezadosMovSaveChanges.cs: a nullable amount as a number, a missing one as 0 (the save treats a missing ConsModelDef as not positive).</summary>
    public static class DecimalExtensions
    {
        public static decimal ToDecimal(this decimal? valor) => valor ?? 0m;
    }
}
