namespace Lansazo.WcfService.Properties
{
    /// <summary>The texts that the validation of Departamentos reads as Properties.Resources (Common.Departamentos.cs).</summary>
    internal static partial class Resources
    {
        /// <summary>Code 102: the department's code is missing.</summary>
        internal const string Codigo = "El código es obligatorio";

        /// <summary>Code 103: the department's name is missing.</summary>
        internal const string Descripcion = "La descripción es obligatoria";

        /// <summary>Code 102: the department's country is missing.</summary>
        internal const string Pais = "El país es obligatorio";

        /// <summary>Code 145: a record with the same code exists.</summary>
        internal const string RegistroDuplicado = "Ya existe un registro con el mismo código";

        /// <summary>Code 105: the save wrote no row, the same text as <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        internal const string UpdateRowZero = Common.NoSeHanRealizadoCambios;
    }
}
