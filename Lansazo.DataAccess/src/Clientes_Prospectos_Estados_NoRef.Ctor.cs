/*
 * Gives Clientes_Prospectos_Estados_NoRef an empty constructor and one that copies IdEstado,
 * NomEstado and PasarValidacion from a Clientes_Prospectos_Estados row.
 */
namespace Lansazo.DataAccess
{
    public partial class Clientes_Prospectos_Estados_NoRef
    {
        public Clientes_Prospectos_Estados_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_Prospectos_Estados_NoRef(Clientes_Prospectos_Estados source)
        {
            // A null source throws NullReferenceException here, before any field is set.
            IdEstado = source.IdEstado;
            NomEstado = source.NomEstado;
            PasarValidacion = source.PasarValidacion;
        }
    }
}
