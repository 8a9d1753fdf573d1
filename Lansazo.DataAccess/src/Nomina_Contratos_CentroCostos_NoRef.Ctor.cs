/*
 * Adds two constructors to the partial Nomina_Contratos_CentroCostos_NoRef: an empty one and one
 * that copies four scalar columns from a Nomina_Contratos_CentroCostos row.
 */
namespace Lansazo.DataAccess
{
    public partial class Nomina_Contratos_CentroCostos_NoRef
    {
        public Nomina_Contratos_CentroCostos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Nomina_Contratos_CentroCostos_NoRef(Nomina_Contratos_CentroCostos source)
        {
            // Only plain values are copied, not links or the ChangeTracker; a null source throws
            // NullReferenceException here.
            IdAuto = source.IdAuto;
            IdContrato = source.IdContrato;
            IdCentroCosto = source.IdCentroCosto;
            Porcentaje = source.Porcentaje;
        }
    }
}
