/*
 * Builds a _NoRef row from a LiquidarVacacionesNomina_Result by copying each of its eighteen
 * columns in a single constructor.
 */
namespace Lansazo.DataAccess
{
    public partial class LiquidarVacacionesNomina_Result_NoRef
    {
        /// <summary>
        /// This keeps the parameterless constructor, which C# would otherwise drop once the copying
        /// constructor below is declared.
        /// </summary>
        public LiquidarVacacionesNomina_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public LiquidarVacacionesNomina_Result_NoRef(LiquidarVacacionesNomina_Result source)
        {
            // The copy copies only the columns listed here. A column added to both classes stays
            // at its default in the copy until it gets its own assignment line.
            IdContrato = source.IdContrato;
            IdCliente = source.IdCliente;
            IdItem = source.IdItem;
            Items = source.Items;
            Rango = source.Rango;
            valorPromedio = source.valorPromedio;
            Cantidad = source.Cantidad;
            ParteSuperior = source.ParteSuperior;
            ParteInferior = source.ParteInferior;
            FechaIni = source.FechaIni;
            FechaFin = source.FechaFin;
            CantidadVacaciones = source.CantidadVacaciones;
            CantidadFaltante = source.CantidadFaltante;
            CantidadTotal = source.CantidadTotal;
            NomItem = source.NomItem;
            IdClasif = source.IdClasif;
            Sel = source.Sel;
            ValorVacaciones = source.ValorVacaciones;
        }
    }
}
