namespace Lansazo.WcfService
{
    /// <summary>Codes stored in the records' byte flags (Common.ProductosFind.Imagenes).</summary>
    public static class Enumeraciones
    {
        /// <summary>
        /// Whether a record may be modified (Inventarios.ModificaInv). No file gives the stored
        /// value: Modifica takes 1, the flag's "yes".
        /// </summary>
        public enum ObjetoModificacion
        {
            Modifica = 1
        }
    }
}
