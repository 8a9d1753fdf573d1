namespace Lansazo.WcfService
{
    /// <summary>
    /// Codes the service answers with (Entidades.svc.cs: the first item of a restricted key's answer names
    /// the kind of key, as its type 2 keys answer "RestringidoPorIdentificador").
    /// </summary>
    public static class ConstApp
    {
        /// <summary>The answer of a record that repeats the values of a type 1 key (Interfaces_Llaves.IdTipo 1).</summary>
        public const string RestringidoPorCC = "RestringidoPorCC";
    }
}
