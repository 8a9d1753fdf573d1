namespace Lansazo.WcfService
{
    /// <summary>
    /// Names of the program's assemblies, for loading their types by name (Entidades.svc.cs builds a record's
    /// type as Activator.CreateInstance(DLLNameType.DataAccess, DLLNameType.DataAccess + "." + name): the
    /// data access assembly is named after its namespace, Lansazo.DataAccess).
    /// </summary>
    public static class DLLNameType
    {
        /// <summary>The data access assembly, which is also the namespace of its entities.</summary>
        public const string DataAccess = "Lansazo.DataAccess";
    }
}
