/*
 * Copies a Nomina_ItemsProgramados row into a new instance, property by property under the same
 * names; the empty constructor leaves every property at its default.
 */
namespace Lansazo.DataAccess
{
    public partial class Nomina_ItemsProgramados_NoRef
    {
        public Nomina_ItemsProgramados_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Nomina_ItemsProgramados_NoRef(Nomina_ItemsProgramados source)
        {
            // A null source throws NullReferenceException here, before any property is set.
            IdProg = source.IdProg;
            IdContrato = source.IdContrato;
            ValorMaximo = source.ValorMaximo;
            ValorUnit = source.ValorUnit;
            IdItem = source.IdItem;
            FechaIni = source.FechaIni;
            FechaFin = source.FechaFin;
            IdTipo = source.IdTipo;
            IdRipDiagnostico = source.IdRipDiagnostico;
        }
    }
}
