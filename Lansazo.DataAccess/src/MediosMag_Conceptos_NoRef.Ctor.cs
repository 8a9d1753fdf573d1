/*
 * Builds a MediosMag_Conceptos_NoRef from a MediosMag_Conceptos row by copying seven columns one
 * by one; a null source throws NullReferenceException at the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class MediosMag_Conceptos_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public MediosMag_Conceptos_NoRef(MediosMag_Conceptos source)
        {
            IdConcepto = source.IdConcepto;
            CodConcepto = source.CodConcepto;
            NomConcepto = source.NomConcepto;
            Nota = source.Nota;
            IdFormato = source.IdFormato;
            EsActivo = source.EsActivo;
            ValorBase = source.ValorBase;
        }
    }
}
