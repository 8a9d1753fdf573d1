namespace Lansazo.WcfService
{
    /// <summary>Codes the saves of Common.PermisosAlertas compare their arguments with.</summary>
    public static class Constant
    {
        /// <summary>
        /// The operation a save is asked for (the Del argument of PermisosAlertasSaveChanges, which the
        /// REST endpoints document as 0, 1, 2, 3). No file names the values: taken in the order the
        /// name spells (create, read, update, delete), so deleting is the last, 3.
        /// </summary>
        public enum ECRUD
        {
            Eliminar = 3
        }
    }
}
