namespace Lansazo.DataAccess
{
    public partial class Tickets_Agrup1_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Tickets_Agrup1_NoRef(Tickets_Agrup1 source)
        {
            IdAgrup1 = source.IdAgrup1;
            CodigoAgrup1 = source.CodigoAgrup1;
            NomAgrup1 = source.NomAgrup1;
            EsActivo = source.EsActivo;
            Nota = source.Nota;
        }
    }
}
