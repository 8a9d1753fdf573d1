namespace Lansazo.DataAccess
{
    public partial class Clientes_Prospectos_Productos_NoRef
    {
        public Clientes_Prospectos_Productos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_Prospectos_Productos_NoRef(Clientes_Prospectos_Productos source)
        {
            IdProducto = source.IdProducto;
            NomProducto = source.NomProducto;
        }
    }
}
