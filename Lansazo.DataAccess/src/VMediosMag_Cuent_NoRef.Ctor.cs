/*
 * Copies six columns of a VMediosMag_Cuent row, and keeps a parameterless constructor beside the
 * copying one because declaring any constructor removes the default.
 */
namespace Lansazo.DataAccess
{
    public partial class VMediosMag_Cuent_NoRef
    {
        public VMediosMag_Cuent_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VMediosMag_Cuent_NoRef(VMediosMag_Cuent source)
        {
            IdFormato = source.IdFormato;
            IdVersion = source.IdVersion;
            IdCuenta = source.IdCuenta;
            IdConcepto = source.IdConcepto;
            EsActivo = source.EsActivo;
            IdPrincipal = source.IdPrincipal;
        }
    }
}
