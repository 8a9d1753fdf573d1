/*
 * Builds a MediosMag_CuentasFormato_NoRef from a MediosMag_CuentasFormato row by copying ten
 * columns one by one, among them IdPrincipal, IdVersion, IdCuenta and IdConcepto; a null source
 * throws NullReferenceException.
 */
namespace Lansazo.DataAccess
{
    public partial class MediosMag_CuentasFormato_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public MediosMag_CuentasFormato_NoRef(MediosMag_CuentasFormato source)
        {
            IdPrincipal = source.IdPrincipal;
            IdVersion = source.IdVersion;
            IdCuenta = source.IdCuenta;
            IdConcepto = source.IdConcepto;
            EsSistema = source.EsSistema;
            EsActivo = source.EsActivo;
            NumCol = source.NumCol;
            IdCliente = source.IdCliente;
            IdAgrupMM = source.IdAgrupMM;
            IdConPag = source.IdConPag;
        }
    }
}
