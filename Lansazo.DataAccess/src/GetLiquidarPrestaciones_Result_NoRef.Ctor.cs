/*
 * Adds an empty constructor and one that copies a GetLiquidarPrestaciones_Result row into the
 * same-named members of GetLiquidarPrestaciones_Result_NoRef, one assignment per column.
 */
namespace Lansazo.DataAccess
{
    public partial class GetLiquidarPrestaciones_Result_NoRef
    {
        public GetLiquidarPrestaciones_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetLiquidarPrestaciones_Result_NoRef(GetLiquidarPrestaciones_Result source)
        {
            // A null source throws NullReferenceException here, before any property is set.
            IdEncab = source.IdEncab;
            IdCliente = source.IdCliente;
            IdItem = source.IdItem;
            Cantidad = source.Cantidad;
            Valor = source.Valor;
            FechaIniMov = source.FechaIniMov;
            FechaFinMov = source.FechaFinMov;
            // CantidadHabil is copied as stored, not worked out from the FechaIniVac and
            // FechaFinVac range below.
            CantidadHabil = source.CantidadHabil;
            FechaIniVac = source.FechaIniVac;
            FechaFinVac = source.FechaFinVac;
            Fecha = source.Fecha;
            DescripNum = source.DescripNum;
            Cli1Identificacion = source.Cli1Identificacion;
            NomCompleto = source.NomCompleto;
            NomItem = source.NomItem;
            NomCentroCosto = source.NomCentroCosto;
            Diagnostico = source.Diagnostico;
        }
    }
}
