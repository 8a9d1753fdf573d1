namespace Lansazo.Utilidades
{
    public static partial class Constantes
    {
        // LansazoServiceRest.43.cs: ids.Split(char.Parse(Constantes.SEPARADOR_IDS)), the separator of the id lists the
        // clients send: 't' (116), as the REST files document it ("2t3t4t10t300", CharXGuardarEnLaBDSepararEntidades).
        public const string SEPARADOR_IDS = "t";
    }
}
