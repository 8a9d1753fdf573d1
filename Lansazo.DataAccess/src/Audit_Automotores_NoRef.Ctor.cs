/*
 * Builds an Audit_Automotores_NoRef from an Audit_Automotores row by assigning each listed
 * property from the same-named property of the source. It does this in one pass, with no
 * conversion, lookup or check. A null source throws NullReferenceException at the first read,
 * before anything is set.
 */
namespace Lansazo.DataAccess
{
    public partial class Audit_Automotores_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Audit_Automotores_NoRef(Audit_Automotores source)
        {
            // Only the properties listed here reach the copy, so a new column needs its own line
            // or it is not carried over.
            IdAudit_Automotor = source.IdAudit_Automotor;
            IdAutomotor = source.IdAutomotor;
            // NumPlaca, NumChasis and NumMotor are the columns behind the Placa, Chasis and Motor
            // names on Audit_Automotores, so each value is copied once, by its column name.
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
            Sist_EsProcesado = source.Sist_EsProcesado;
            Sist_TipoOperacion = source.Sist_TipoOperacion;
            Sist_IdUsuario = source.Sist_IdUsuario;
            Sist_NomUsuario = source.Sist_NomUsuario;
            Sist_Fecha = source.Sist_Fecha;
            AdNomMarca = source.AdNomMarca;
            AdNomAgrup = source.AdNomAgrup;
            AdNomUnidad = source.AdNomUnidad;
            AdNomServicio = source.AdNomServicio;
            AdNomCliente = source.AdNomCliente;
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
        }
    }
}
