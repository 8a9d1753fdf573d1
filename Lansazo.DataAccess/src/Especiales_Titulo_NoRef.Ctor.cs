namespace Lansazo.DataAccess
{
    public partial class Especiales_Titulo_NoRef
    {
        public Especiales_Titulo_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Especiales_Titulo_NoRef(Especiales_Titulo source)
        {
            IdInterface = source.IdInterface;
            IdEspecial = source.IdEspecial;
            Titulo = source.Titulo;
        }
    }
}
