namespace Lansazo.DataAccess
{
    // LansazoServiceRest.Nomina.CentrosCostos.cs: new ModificacionUI_V2("Ocurrió un error", (int)ModificacionUI.OperacionesUI.Error), the reply
    // of a save that failed: its message and the error code (1, as the service's ResultadosEnum.Error).
    public partial class ModificacionUI
    {
        public enum OperacionesUI
        {
            Error = 1
        }
    }

    public partial class ModificacionUI_V2
    {
        public ModificacionUI_V2(string errorMessage, int errorCode) : this(errorCode, errorMessage) { }

        // LansazoServiceRest.ParametrosRecursos.DocRecursosEncabezados.cs: new ModificacionUI_V2 { isValid = false, uimodif_valorinicial = "ERROR" }, the reply of a
        // save that failed: not valid is an error code (1, as the service's ResultadosEnum.Error).
        public bool isValid { get => ErrorCode == 0; set => ErrorCode = value ? 0 : 1; }
    }
}
