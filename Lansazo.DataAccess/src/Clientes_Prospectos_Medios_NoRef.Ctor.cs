namespace Lansazo.DataAccess
{
    public partial class Clientes_Prospectos_Medios_NoRef
    {
        public Clientes_Prospectos_Medios_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_Prospectos_Medios_NoRef(Clientes_Prospectos_Medios source)
        {
            IdMedio = source.IdMedio;
            NomMedio = source.NomMedio;
        }
    }
}
