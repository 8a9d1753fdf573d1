/*
 * Gives Reparacion_Automotores_NoRef an empty constructor and one that fills all 24 columns from a
 * Reparacion_Automotores row.
 */
namespace Lansazo.DataAccess
{
    public partial class Reparacion_Automotores_NoRef
    {
        /// <summary>
        /// Declared explicitly, because the copying constructor would otherwise remove the implicit
        /// parameterless one.
        /// </summary>
        public Reparacion_Automotores_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Reparacion_Automotores_NoRef(Reparacion_Automotores source)
        {
            // Each value is assigned as it is, with no conversion or check. A null source throws
            // here on the first read, before any field is set.
            IdAutomotor = source.IdAutomotor;
            NumPlaca = source.NumPlaca;
            NumChasis = source.NumChasis;
            NumMotor = source.NumMotor;
            Color = source.Color;
            Kilometraje = source.Kilometraje;
            Modelo = source.Modelo;
            IdMarca = source.IdMarca;
            CilindroMarca = source.CilindroMarca;
            CilindroSerie = source.CilindroSerie;
            CilindroFabricacion = source.CilindroFabricacion;
            CilindroHidrostatica = source.CilindroHidrostatica;
            ReguladorNumSerie = source.ReguladorNumSerie;
            ReguladorMarca = source.ReguladorMarca;
            Nota = source.Nota;
            IdCliente = source.IdCliente;
            NomAutomotor = source.NomAutomotor;
            EsActivo = source.EsActivo;
            ValorBase = source.ValorBase;
            IdAgrup = source.IdAgrup;
            IdUnidad = source.IdUnidad;
            IdServicio = source.IdServicio;
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
        }
    }
}
