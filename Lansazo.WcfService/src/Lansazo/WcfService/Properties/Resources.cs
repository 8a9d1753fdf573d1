namespace Lansazo.WcfService.Properties
{
    /// <summary>The texts that Common's validations read as Properties.Resources (Common.GetListasPropiedadesAll.cs).</summary>
    internal static partial class Resources
    {
        /// <summary>Format: {0} is the name of the field that was left empty.</summary>
        internal const string msgNoPuedenSerNull = "El campo {0} no puede ser nulo";
        internal const string Nombre = "Nombre";
    }
}
