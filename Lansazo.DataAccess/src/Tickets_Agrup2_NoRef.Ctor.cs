namespace Lansazo.DataAccess
{
    public partial class Tickets_Agrup2_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Tickets_Agrup2_NoRef(Tickets_Agrup2 source)
        {
            IdAgrup2 = source.IdAgrup2;
            CodigoAgrup2 = source.CodigoAgrup2;
            NomAgrup2 = source.NomAgrup2;
            EsActivo = source.EsActivo;
            Nota = source.Nota;
        }
    }
}
