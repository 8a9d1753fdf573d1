/*
 * Gives Reparacion_Automotores_Mantenimientos_Registros_NoRef two constructors: an empty one, and
 * one that copies eight columns from a tracked row, assigning each value as it is.
 */
namespace Lansazo.DataAccess
{
    public partial class Reparacion_Automotores_Mantenimientos_Registros_NoRef
    {
        /// <summary>
        /// This constructor is needed because declaring the copying constructor removes the
        /// implicit parameterless one.
        /// </summary>
        public Reparacion_Automotores_Mantenimientos_Registros_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Reparacion_Automotores_Mantenimientos_Registros_NoRef(Reparacion_Automotores_Mantenimientos_Registros source)
        {
            IdMantReg = source.IdMantReg;
            IdTipoMant = source.IdTipoMant;
            IdAutomotor = source.IdAutomotor;
            Fecha = source.Fecha;
            ValorMant = source.ValorMant;
            Cantidad = source.Cantidad;
            IdUnidad = source.IdUnidad;
            Nota = source.Nota;
        }
    }
}
