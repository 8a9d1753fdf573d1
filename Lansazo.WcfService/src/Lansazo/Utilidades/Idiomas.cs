using System.Collections.Generic;

namespace Lansazo.Utilidades
{
    /// <summary>
    /// The texts that Common.ClientesAgrup1.cs shows the user, looked up by their name (Idiomas.GetString("CodigoRequerido")).
    /// </summary>
    public static class Idiomas
    {
        private static readonly Dictionary<string, string> Textos = new Dictionary<string, string>
        {
            { "GuardarOk", "Guardado correctamente" },
            { "ErrorGuardandoMetodo", "Error guardando: " },
            { "ErrorEn", " en " },
            { "CodigoRequerido", Mensajes.CodigoRequerido },
            { "DescripcionRequerida", Mensajes.DescripcionRequerida },
            { "IdYaExiste", Mensajes.EntidadDuplicada }
        };

        /// <summary>The text of that name; a name that has no text comes back as it is.</summary>
        public static string GetString(string nombre)
        {
            string texto;
            return nombre != null && Textos.TryGetValue(nombre, out texto) ? texto : nombre;
        }
    }
}
