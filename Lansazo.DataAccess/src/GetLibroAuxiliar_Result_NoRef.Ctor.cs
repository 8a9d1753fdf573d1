/*
 * Adds two constructors to the partial GetLibroAuxiliar_Result_NoRef: an empty one, and one that
 * copies a GetLibroAuxiliar_Result row into the same-named members, one assignment per column.
 * Amounts are taken as stored, with no sums, signs or conversions applied, so the copy matches the
 * source line for line.
 */
namespace Lansazo.DataAccess
{
    public partial class GetLibroAuxiliar_Result_NoRef
    {
        /// <summary>
        /// Declaring the copying constructor removes the implicit parameterless one, so this keeps
        /// an empty instance constructible.
        /// </summary>
        public GetLibroAuxiliar_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetLibroAuxiliar_Result_NoRef(GetLibroAuxiliar_Result source)
        {
            // A null source throws NullReferenceException here, before any property is set.
            Orden = source.Orden;
            Anno = source.Anno;
            // Anno and Mess are copied alongside Fecha and MesLetras, and nothing here derives one
            // from another, so they disagree whenever the source does.
            Mess = source.Mess;
            CodCuenta = source.CodCuenta;
            CodCuenta2 = source.CodCuenta2;
            NomCuenta = source.NomCuenta;
            DescripCuenta = source.DescripCuenta;
            IdCliente = source.IdCliente;
            NomTercero = source.NomTercero;
            MesLetras = source.MesLetras;
            Fecha = source.Fecha;
            // Debito and Credito, their GAAP and IFRS pairs further down and the Ext pair at the
            // end form four independent pairs; the copy does not reconcile them.
            Debito = source.Debito;
            Credito = source.Credito;
            Nota = source.Nota;
            DocRef = source.DocRef;
            Doc = source.Doc;
            Doc_FC = source.Doc_FC;
            IdEncabCont = source.IdEncabCont;
            Factor = source.Factor;
            IdEmpresa = source.IdEmpresa;
            CodDocumento = source.CodDocumento;
            IdCuentaTipo = source.IdCuentaTipo;
            IdInventario = source.IdInventario;
            IdAbonaDoc = source.IdAbonaDoc;
            IdAbonaDif = source.IdAbonaDif;
            EmpresaCodigo = source.EmpresaCodigo;
            IdClase = source.IdClase;
            IdCentroCosto = source.IdCentroCosto;
            NomCentroCosto = source.NomCentroCosto;
            IdDocumento = source.IdDocumento;
            IdEncab = source.IdEncab;
            RetencionBase = source.RetencionBase;
            RetencionPorc = source.RetencionPorc;
            RetencionBaseCuenta = source.RetencionBaseCuenta;
            Identificacion = source.Identificacion;
            NomEmpleado = source.NomEmpleado;
            NomCiudad = source.NomCiudad;
            DebitoGAAP = source.DebitoGAAP;
            CreditoGAAP = source.CreditoGAAP;
            DebitoIFRS = source.DebitoIFRS;
            CreditoIFRS = source.CreditoIFRS;
            CodCtaUgpp = source.CodCtaUgpp;
            NomCtaUgpp = source.NomCtaUgpp;
            NumDocumento = source.NumDocumento;
            NomDocumento = source.NomDocumento;
            IdSucursal = source.IdSucursal;
            DebitoExt = source.DebitoExt;
            CreditoExt = source.CreditoExt;
        }
    }
}
