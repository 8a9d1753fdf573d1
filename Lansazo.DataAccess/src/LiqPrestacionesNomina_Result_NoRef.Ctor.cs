/*
 * Builds a _NoRef row from a LiqPrestacionesNomina_Result by copying its twelve columns one by
 * one.
 */
namespace Lansazo.DataAccess
{
    public partial class LiqPrestacionesNomina_Result_NoRef
    {
        /// <summary>
        /// Declaring the copying constructor removes C#'s implicit parameterless one, so this keeps
        /// new() available.
        /// </summary>
        public LiqPrestacionesNomina_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public LiqPrestacionesNomina_Result_NoRef(LiqPrestacionesNomina_Result source)
        {
            IdContrato = source.IdContrato;
            IdCliente = source.IdCliente;
            IdItem = source.IdItem;
            Items = source.Items;
            valorPromedio = source.valorPromedio;
            Cantidad = source.Cantidad;
            ParteSuperior = source.ParteSuperior;
            ParteInferior = source.ParteInferior;
            FechaFin = source.FechaFin;
            NomItem = source.NomItem;
            IdClasif = source.IdClasif;
            Sel = source.Sel;
        }
    }
}
