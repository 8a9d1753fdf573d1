/*
 * Creates an Audit_Mantenimientos_Registros_NoRef either empty or filled from an
 * Audit_Mantenimientos_Registros row by assigning each listed property from the same-named
 * property of the source. A null source throws NullReferenceException at the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class Audit_Mantenimientos_Registros_NoRef
    {
        public Audit_Mantenimientos_Registros_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Audit_Mantenimientos_Registros_NoRef(Audit_Mantenimientos_Registros source)
        {
            IdAudit_MantReg = source.IdAudit_MantReg;
            IdMantReg = source.IdMantReg;
            // IdTipoMant is the column behind the IdTipoMantenimiento name on
            // Audit_Mantenimientos_Registros, so the type is copied once, by column name.
            IdTipoMant = source.IdTipoMant;
            IdAutomotor = source.IdAutomotor;
            Fecha = source.Fecha;
            ValorMant = source.ValorMant;
            Cantidad = source.Cantidad;
            IdUnidad = source.IdUnidad;
            Nota = source.Nota;
            Sist_EsProcesado = source.Sist_EsProcesado;
            Sist_TipoOperacion = source.Sist_TipoOperacion;
            Sist_IdUsuario = source.Sist_IdUsuario;
            Sist_NomUsuario = source.Sist_NomUsuario;
            Sist_Fecha = source.Sist_Fecha;
            AdNomTipoMant = source.AdNomTipoMant;
            AdNomAutomotor = source.AdNomAutomotor;
            AdNomUnidad = source.AdNomUnidad;
        }
    }
}
