/*
 * Builds a GetNominaFacturar_Result_NoRef from a GetNominaFacturar_Result row by assigning each
 * listed property from the same-named source property.
 */
namespace Lansazo.DataAccess
{
    public partial class GetNominaFacturar_Result_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetNominaFacturar_Result_NoRef(GetNominaFacturar_Result source)
        {
            // A null source throws NullReferenceException here; RowInd and Sel are copied like the
            // data columns.
            RowInd = source.RowInd;
            Sel = source.Sel;
            IdEncab = source.IdEncab;
            Item = source.Item;
            idtipo = source.idtipo;
            IdServicio = source.IdServicio;
            PorcItem = source.PorcItem;
            ValorIva = source.ValorIva;
            Valor = source.Valor;
            EsNuevo = source.EsNuevo;
            // ValorTotal is copied as stored, not recomputed from Valor, ValorIva and Cantidad.
            ValorTotal = source.ValorTotal;
            Cantidad = source.Cantidad;
            IdUnidad = source.IdUnidad;
            IdCliente = source.IdCliente;
            IdCentroCosto = source.IdCentroCosto;
            NomCentroCosto = source.NomCentroCosto;
            NomCliente = source.NomCliente;
        }
    }
}
