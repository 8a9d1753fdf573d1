namespace Lansazo.Utilidades
{
    public static partial class Constantes
    {
        // LansazoServiceRest.HistoriaClinica.Evolucion.cs: ids.Split(char.Parse(Constantes.SEPARADOR_IDS)), the separator of the id lists the
        // clients send: 't' (116), as the REST files document it ("2t3t4t10t300", CharXGuardarEnLaBDSepararEntidades).
        public const string SEPARADOR_IDS = "t";

        // LansazoServiceRest.PropiedadHorizontal.PropietariosMesas.cs: Log.Error(Constantes.NombreTransaccionSistema, ...), the name its log entries go under.
        public const string NombreTransaccionSistema = "LansazoServiceRest";

        // LansazoServiceRest.PropiedadHorizontal.PropietariosMesas.cs: new BP_...(_myName).Metodo(Constantes.NatividadDB, ...), the company's database the
        // business objects work on: the contexts' connection (name=MainEntities).
        public const string NatividadDB = "MainEntities";
    }
}
