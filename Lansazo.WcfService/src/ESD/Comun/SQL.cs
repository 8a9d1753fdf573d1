namespace ESD.Comun
{
    /// <summary>
    /// The filter texts that Common.MediosMag_CuentasFormato.Conceptos (MediosMag_ConvencionesFind) builds for ObjectQuery.Where: Entity SQL
    /// conditions on the query's row (it), each comparing a column with the parameter of its name and
    /// joined by AND, as Common.SyncParametros.Rangos's finders write them by hand.
    /// </summary>
    public static class SQL
    {
        /// <summary>The filter so far, ready for one more condition: followed by " AND " once it holds one.</summary>
        public static string StrAnd(string filtro)
        {
            return string.IsNullOrEmpty(filtro) ? string.Empty : filtro + " AND ";
        }

        /// <summary>
        /// One condition: the column compared by the operator with the parameter of the same name
        /// (its ObjectParameter). The label names the filter, as the caller's comment does; it is no
        /// part of the text.
        /// </summary>
        public static string StrParameter(string etiqueta, string operador, string columna)
        {
            return "it." + columna + " " + operador + " @" + columna;
        }
    }
}
