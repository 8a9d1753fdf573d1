namespace Lansazo.WcfService
{
    public static partial class UtilDAL
    {
        /// <summary>
        /// Common.73.CopiarDocumentos.cs: what the copy procedure records as its caller (its
        /// infoUsuario), the caller's context as CopiarDocumentosBasados (Common.72) passes it in
        /// the same place.
        /// </summary>
        public static string GetClaseEmpresarialIdFromThisOrExeFile(Common common)
        {
            return common.CurContext;
        }
    }
}
