/*
 * Copies a Nomina_Movimientos row into a new instance by assigning each listed column property to
 * the same-named one here. Only these values are carried: the Nomina_Items navigation of the
 * source is not assigned, so nothing reached through it comes along.
 */
namespace Lansazo.DataAccess
{
    public partial class Nomina_Movimientos_NoRef
    {
        /// <summary>
        /// Declaring the copy constructor removes the compiler's implicit parameterless one, so
        /// this keeps plain construction available.
        /// </summary>
        public Nomina_Movimientos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Nomina_Movimientos_NoRef(Nomina_Movimientos source)
        {
            IdEncabNomMov = source.IdEncabNomMov;
            // IdEncab is the column behind the source's IdEncabNom and IdEncabezado names, so
            // copying it carries both values.
            IdEncab = source.IdEncab;
            IdCliente = source.IdCliente;
            IdItem = source.IdItem;
            IdContrato = source.IdContrato;
            IdCentroCosto = source.IdCentroCosto;
            Cantidad = source.Cantidad;
            IdTiempo = source.IdTiempo;
            ValorBase = source.ValorBase;
            ValorUnit = source.ValorUnit;
            ValorUnitInferior = source.ValorUnitInferior;
            Nota = source.Nota;
            EsVisible = source.EsVisible;
            IdEncabNomMovBase = source.IdEncabNomMovBase;
            FechaIniMov = source.FechaIniMov;
            FechaFinMov = source.FechaFinMov;
            FactorMov = source.FactorMov;
            EsExcluirProv = source.EsExcluirProv;
            FechaIniMovProm = source.FechaIniMovProm;
            FechaFinMovProm = source.FechaFinMovProm;
            CantidadHabil = source.CantidadHabil;
            FechaIniVac = source.FechaIniVac;
            FechaFinVac = source.FechaFinVac;
            IdProg = source.IdProg;
            IdRipDiagnostico = source.IdRipDiagnostico;
        }
    }
}
