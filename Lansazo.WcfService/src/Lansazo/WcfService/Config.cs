using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The codes and replies of the saves of Common.PermisosAlertas (alert permissions), in the ModificacionUI codes.</summary>
    public static class Config
    {
        /// <summary>A required field is missing: 102, the code that meaning has in the other saves.</summary>
        public const int ERR_COD_FALTAN_PARAMETROS = 102;

        /// <summary>The text that goes with <see cref="ERR_COD_FALTAN_PARAMETROS"/>.</summary>
        public const string ERR_MS_FALTAN_PARAMETROS = "Faltan datos requeridos.";

        /// <summary>The save threw: 106, the code that meaning has in the other saves.</summary>
        public const int ERR_COD_SISTEMA_TEXTO_SIMPLE = 106;

        /// <summary>The save wrote no row: 105 with <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        public static ModificacionUI_V2 ModeloIncorrecto
        {
            get { return new ModificacionUI_V2(105, Common.NoSeHanRealizadoCambios); }
        }
    }
}
