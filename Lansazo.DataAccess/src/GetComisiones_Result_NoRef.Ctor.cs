/*
 * Builds a _NoRef copy of one GetComisiones_Result row from its source. It copies each shown
 * column into the same-named property, including fecha under its lower-case name.
 */
namespace Lansazo.DataAccess
{
    public partial class GetComisiones_Result_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetComisiones_Result_NoRef(GetComisiones_Result source)
        {
            // Each assignment reads source, so a null source throws NullReferenceException here
            // with nothing set yet.
            IdClienteVend = source.IdClienteVend;
            IdInventario = source.IdInventario;
            NombreInventario = source.NombreInventario;
            IdAgrup1 = source.IdAgrup1;
            // The totals, commission values and commission percentages are copied as read. No
            // percentage is applied to any total here, so ValorComisionVentas keeps the source's
            // value and is not recomputed.
            TotDcto = source.TotDcto;
            TotIva = source.TotIva;
            TotSubTotSinDcto = source.TotSubTotSinDcto;
            TotSubTotal = source.TotSubTotal;
            TotCantConFactor = source.TotCantConFactor;
            TotValorUnitario = source.TotValorUnitario;
            ValorComisionVentas = source.ValorComisionVentas;
            PorcComisionVentas = source.PorcComisionVentas;
            ValorComisionRecaudo = source.ValorComisionRecaudo;
            PorcComisionRecaudo = source.PorcComisionRecaudo;
            ValorComiRecCont = source.ValorComiRecCont;
            PorcComiRecCont = source.PorcComiRecCont;
            IdEncab = source.IdEncab;
            IdCuenta = source.IdCuenta;
            IdAbonaDoc = source.IdAbonaDoc;
            ValorRecaudo = source.ValorRecaudo;
            CodDocumento = source.CodDocumento;
            IdEmpresa = source.IdEmpresa;
            IdPrefijo = source.IdPrefijo;
            NumDocumento = source.NumDocumento;
            fecha = source.fecha;
            // IdCliente1 is copied under its own name; it is a separate property from any other
            // client id in the row.
            IdCliente1 = source.IdCliente1;
            IdSucursal = source.IdSucursal;
            TipoComi = source.TipoComi;
            TipoVend = source.TipoVend;
            ComisionVentasTotal = source.ComisionVentasTotal;
            IdItem = source.IdItem;
            // The Cli2 and Cli1 groups are copied name for name, so each client's identification
            // and names stay with their own prefix.
            Cli2Identificacion = source.Cli2Identificacion;
            Cli2Nombres = source.Cli2Nombres;
            Cli2Apellidos = source.Cli2Apellidos;
            Cli2NomCompleto = source.Cli2NomCompleto;
            Cli1Identificacion = source.Cli1Identificacion;
            Cli1NomCompleto = source.Cli1NomCompleto;
            NomAgrup1 = source.NomAgrup1;
            NomPrefijo = source.NomPrefijo;
            NomSucursal = source.NomSucursal;
            EmpresaNombre = source.EmpresaNombre;
            IdItemFinal = source.IdItemFinal;
        }
    }
}
