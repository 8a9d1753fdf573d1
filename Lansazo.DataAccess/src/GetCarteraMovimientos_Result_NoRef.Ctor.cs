/*
 * Builds a _NoRef copy of one GetCarteraMovimientos_Result row, copying each shown column into the
 * property of the same name.
 */
namespace Lansazo.DataAccess
{
    public partial class GetCarteraMovimientos_Result_NoRef
    {
        public GetCarteraMovimientos_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetCarteraMovimientos_Result_NoRef(GetCarteraMovimientos_Result source)
        {
            // A null source throws NullReferenceException on this first read, before any property
            // of the copy is set.
            IdEncabCont = source.IdEncabCont;
            CodCuenta = source.CodCuenta;
            NomCuenta = source.NomCuenta;
            IdCuentaTipo = source.IdCuentaTipo;
            Tipo = source.Tipo;
            IdAbonaDoc = source.IdAbonaDoc;
            IdCliente = source.IdCliente;
            Valor = source.Valor;
            Vence = source.Vence;
            Nombres = source.Nombres;
            Apellidos = source.Apellidos;
            NomCompleto = source.NomCompleto;
            CodDocumento = source.CodDocumento;
            Fecha = source.Fecha;
            IdPrefijo = source.IdPrefijo;
            NumDocumento = source.NumDocumento;
            NumDocumentoExt = source.NumDocumentoExt;
            IdEncab = source.IdEncab;
            IdDocumento = source.IdDocumento;
            DescripNum = source.DescripNum;
            DescripNum2 = source.DescripNum2;
            DocAbona = source.DocAbona;
            Saldo = source.Saldo;
            // ValorExt, SaldoExt, ValorTRM and NomMoneda1 are copied as read. Nothing here
            // converts Valor or Saldo through ValorTRM, so each pair keeps the source's values.
            ValorExt = source.ValorExt;
            SaldoExt = source.SaldoExt;
            ValorTRM = source.ValorTRM;
            NomMoneda1 = source.NomMoneda1;
            DirDocCompleta = source.DirDocCompleta;
        }
    }
}
