namespace Lansazo.DataAccess
{
    public partial class GenerarCrucesCont_Result_NoRef
    {
        public GenerarCrucesCont_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GenerarCrucesCont_Result_NoRef(GenerarCrucesCont_Result source)
        {
            IdEncab = source.IdEncab;
            EsCruzado = source.EsCruzado;
        }
    }
}
