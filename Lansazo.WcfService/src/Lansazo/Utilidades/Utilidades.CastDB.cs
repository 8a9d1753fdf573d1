namespace Lansazo.Utilidades
{
    public static partial class Utilidades
    {
        // LansazoServiceRest.PlantillasCodeBar.MaximosYMinimos.cs: Utilidades.CastDB(texto, ref valor), the text's number into valor when the text is
        // one; otherwise valor keeps what it held (0, the callers' "none").
        public static void CastDB(string texto, ref int valor)
        {
            int leido;
            if (int.TryParse(texto, out leido)) valor = leido;
        }
    }
}
