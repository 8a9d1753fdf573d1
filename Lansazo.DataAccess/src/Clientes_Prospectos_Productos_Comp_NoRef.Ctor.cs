/*
 * Gives Clientes_Prospectos_Productos_Comp_NoRef an empty constructor and one that copies the key
 * and name from a Clientes_Prospectos_Productos_Comp row.
 */
namespace Lansazo.DataAccess
{
    public partial class Clientes_Prospectos_Productos_Comp_NoRef
    {
        public Clientes_Prospectos_Productos_Comp_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_Prospectos_Productos_Comp_NoRef(Clientes_Prospectos_Productos_Comp source)
        {
            // A null source throws NullReferenceException here.
            IdProductoComp = source.IdProductoComp;
            NomProductoComp = source.NomProductoComp;
        }
    }
}
