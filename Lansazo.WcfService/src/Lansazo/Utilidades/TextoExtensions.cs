using System;

namespace Lansazo.Utilidades
{
    /// <summary>
    /// The text helpers with which Common builds its Entity SQL filters (Common.PH.ConjuntosInmuebles, Common.ImpuestosVersiones.ConciliacionEncabezados):
    /// conditions joined with " and ", and codes typed as text read as numbers.
    /// </summary>
    public static class TextoExtensions
    {
        /// <summary>The text followed by <paramref name="agregar"/> when it holds something; an empty text stays empty.</summary>
        public static string CuandoTextoNoBlanco(this string texto, string agregar)
        {
            return string.IsNullOrWhiteSpace(texto) ? Constantes.CadenaVacia : texto + agregar;
        }

        /// <summary>The text, or the empty string when it is null or blank.</summary>
        public static string CuandoTextoVacio(this string texto)
        {
            return string.IsNullOrWhiteSpace(texto) ? Constantes.CadenaVacia : texto;
        }

        /// <summary>The filter with one more condition: the condition alone for an empty filter, else joined with " and ".</summary>
        public static string AndWhere(this string consulta, string condicion)
        {
            return string.IsNullOrWhiteSpace(consulta) ? condicion : consulta + " and " + condicion;
        }

        /// <summary>The code typed as text, read as an integer (surrounding blanks ignored).</summary>
        public static int Texto2Int(this string texto)
        {
            return int.Parse(texto.Trim());
        }
    }
}
