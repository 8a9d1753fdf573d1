/*
 * Gives Comisiones_Configuracion_NoRef an empty constructor and one that copies the listed columns
 * of a Comisiones_Configuracion row into the new instance, one field at a time.
 */
namespace Lansazo.DataAccess
{
    public partial class Comisiones_Configuracion_NoRef
    {
        public Comisiones_Configuracion_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Comisiones_Configuracion_NoRef(Comisiones_Configuracion source)
        {
            // Only the columns named below are copied, so a column added to the row is not carried
            // over until a line is added here. A null source throws NullReferenceException.
            IdComision = source.IdComision;
            IdClase = source.IdClase;
            IdAgrup1 = source.IdAgrup1;
            IdInventario = source.IdInventario;
            IdCliente = source.IdCliente;
            IdCuenta = source.IdCuenta;
            IdTipo = source.IdTipo;
            BaseEntre = source.BaseEntre;
            BaseHasta = source.BaseHasta;
            PorcComision = source.PorcComision;
            ValorComision = source.ValorComision;
            EsDetallar = source.EsDetallar;
            IdCliente2 = source.IdCliente2;
            IdPrefijo = source.IdPrefijo;
            IdSucursal = source.IdSucursal;
            EsEspecial = source.EsEspecial;
            IdTipoVend = source.IdTipoVend;
            IdItem = source.IdItem;
        }
    }
}
