namespace Lansazo.WcfService
{
    /// <summary>
    /// The flag an import puts on a record it hands back (Clientes.StatusUser,
    /// Clientes_Direcciones.StatusUser, Common.Importar.EncabezadosContMov): 0, the default, for a record taken in.
    /// </summary>
    public enum EnumStatus
    {
        /// <summary>The record failed to save and was left out. No file gives its value: 1, the first after the default 0.</summary>
        CLIENTE_DESCARTADO = 1
    }
}
