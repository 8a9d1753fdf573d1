namespace Lansazo.DataAccess
{
    public partial class Tickets_Estados_NoRef
    {
        public Tickets_Estados_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Tickets_Estados_NoRef(Tickets_Estados source)
        {
            IdEstado = source.IdEstado;
            NomEstado = source.NomEstado;
            EsEspecial = source.EsEspecial;
        }
    }
}
