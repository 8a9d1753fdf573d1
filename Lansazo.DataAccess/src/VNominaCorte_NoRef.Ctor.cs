/*
 * Lets a VNominaCorte_NoRef be made empty or filled from a VNominaCorte row, copying ten columns
 * by same-named assignment.
 */
namespace Lansazo.DataAccess
{
    public partial class VNominaCorte_NoRef
    {
        /// <summary>
        /// Leaves every property at its default so callers can set them one by one.
        /// </summary>
        public VNominaCorte_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VNominaCorte_NoRef(VNominaCorte source)
        {
            NomCompleto = source.NomCompleto;
            IdContrato = source.IdContrato;
            IdCliente = source.IdCliente;
            fechaIniPrim = source.fechaIniPrim;
            fechaIniCesan = source.fechaIniCesan;
            fechaIniIntCesan = source.fechaIniIntCesan;
            fechaIniVaca = source.fechaIniVaca;
            EsActivo = source.EsActivo;
            IdEmpresa = source.IdEmpresa;
            NomCentroCosto = source.NomCentroCosto;
        }
    }
}
