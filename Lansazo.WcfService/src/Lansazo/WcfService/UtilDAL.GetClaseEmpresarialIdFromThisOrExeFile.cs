namespace Lansazo.WcfService
{
    public static partial class UtilDAL
    {
        /// <summary>
        /// Common.CopiarDocumentos.cs: what the copy procedure records as its caller (its
        /// infoUsuario), the caller's context as CopiarDocumentosBasados (Common.DocumentosBloqueo.ListasPrecios) passes it in
        /// the same place.
        /// </summary>
        public static string GetClaseEmpresarialIdFromThisOrExeFile(Common common)
        {
            return common.CurContext;
        }
    }
}
