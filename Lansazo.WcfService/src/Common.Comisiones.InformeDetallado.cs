/*
 * Builds a detailed commission report and wraps several database procedures for the partial class
 * Common. GetInformeDetallado gets commission rows from GetComisiones and collects their non-null
 * IdAbonaReaja ids. FilterByAbonaDocIds loads the matching view rows, and the two sets are joined
 * into report rows. The other methods each open their own MainEntities context, call one procedure
 * and return its output parameter, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.General;
using System.Data.Entity;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.Data;
using System.Data.Entity.SqlServer;
using System.Net.Http;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Reads the VIdAbonaComisiones rows whose IdAbonaDoc is in ids, without change tracking.
        /// ToList loads the rows before the context is disposed, because a deferred query could not
        /// run after disposal.
        /// </summary>
        IEnumerable<DataAccess.VIdAbonaComisiones> FilterByAbonaDocIds(int?[] ids)
        {
            using (var context = new MainEntitiesViews())
            {
                Helpers.SqlLog(context);
                return context.VIdAbonaComisiones.AsNoTracking().Where(x => ids.Contains(x.IdAbonaDoc)).ToList();
            }
        }

        public IEnumerable<ReportComisionesDetallado> GetInformeDetallado(
            string idEmpresas,
            string fechaIni,
            string fechaFin,
            string idDocs,
            string idEmpleado,
            int? idProducto,
            int? IdCliente,
            int Tipo,
            int recCont,
            bool esDetail,
            bool conDcto,
            bool conIva,
            bool sinRecaudo,
            int? TipoVend,
            int tipoComiVenta)
        {
            // Every filter argument is passed unchanged to GetComisiones, so this report always
            // uses the same selection rules as that method.
            var comisiones = this.GetComisiones(
                idEmpresas,
                fechaIni,
                fechaFin,
                idDocs,
                idEmpleado,
                idProducto,
                IdCliente,
                Tipo,
                recCont,
                esDetail,
                conDcto,
                conIva,
                sinRecaudo,
                TipoVend,
                tipoComiVenta
            );


            // Only commissions linked to a payment are kept, which also keeps the id list sent to
            // the view short.
            var ids = comisiones.Where(x => x.IdAbonaReaja != null).Select(x => x.IdAbonaReaja).ToArray();
            var abonos = this.FilterByAbonaDocIds(ids);

            // This is an inner join: a commission with no matching view row is dropped, and one
            // matching two view rows (both IdAbonaDoc 7) gives two report rows. The employee id
            // and the payment date, value, prefix and number come from the view row; a null
            // ValorComision becomes 0.
            return comisiones.Join(abonos, c => c.IdAbonaReaja, (a) => a.IdAbonaDoc,
                (com, abo) => new ReportComisionesDetallado
                {
                    IdEncab = com.IdEncab,
                    CodDoc = com.CodDoc,
                    PrefixDoc = com.PrefixDoc,
                    NumDoc = com.NumDoc,
                    FechaDoc = com.FechaDoc,
                    CodAux = com.CodAux,
                    NombreAux = com.NombreAux,
                    CodCC = com.CodCC,
                    NombreCC = com.NombreCC,
                    Iva = com.Iva,
                    TotalIva = com.TotalIva,
                    Total = com.Total,
                    Subtotal = com.Subtotal,
                    ValorDcto = com.ValorDcto,
                    ValorIva = com.ValorIva,
                    ValorReteIva = com.ValorReteIva,
                    IdEmpleado = abo.IdEmpleado,
                    NombreEmpleado = com.NombreEmpleado,
                    FechaAbono = abo.FechaAbonaDoc,
                    ValorAbono = abo.ValorAbonaDoc,
                    ValorComision = com.ValorComision ?? 0,
                    PrefixDocAbono = abo.PrefixDocAbono,
                    NumDocAbono = abo.NumDocAbono
                }).ToList();

        }

        public decimal GetCostoActual(string FechaFin, int? IdInventario)
        {
            using (var context = new MainEntities())
            {
                Helpers.SqlLog(context);
                // The parameter name must match the procedure's output parameter, because the
                // value is read back through it.
                ObjectParameter result = new ObjectParameter("CostoUnitario", typeof(decimal));

                context.GetCostoActual(IdInventario, FechaFin, result);

                // A database null cost is returned as 0, so an item with no cost up to FechaFin
                // reports 0.
                if (result.Value == DBNull.Value) return 0;
                return (decimal)result.Value;
            }
        }

        public int ActualizarCampos(string campoBase, string campoUpd, string fechaIni, string fechaFin, string idDocs, string idCuentas)
        {
            using (var context = new MainEntities())
            {
                ObjectParameter result = new ObjectParameter("exito", typeof(int));
                // The current user value is passed with the field names and filters, and the
                // procedure's "exito" output is returned as an int.
                context.ActualizarCampos(campoBase, campoUpd, fechaIni, fechaFin, idDocs, idCuentas, this.GetUserValue(), result);
                return (int)result.Value;
            }
        }

        public int TrasladarCuentas(string idDocs, string fechaIni, string fechaFin, int cuentaAnterior, int cuentaNueva)
        {
            using (var context = new MainEntities())
            {
                // "Actualizados" is returned as the procedure's result after moving cuentaAnterior
                // to cuentaNueva within the given documents and dates.
                ObjectParameter result = new ObjectParameter("Actualizados", typeof(int));
                context.TrasladarCuentas(idDocs,
                    fechaIni, fechaFin,
                    cuentaAnterior,
                    cuentaNueva,
                    this.GetUserValue(),
                    result);
                return (int)result.Value;
            }
        }

        public int ActualizarContab(string listDocs, string listReg, int idcuenta, int idmanejo)
        {
            using (var context = new MainEntities())
            {
                ObjectParameter result = new ObjectParameter("Actualizados", typeof(int));
                // Unlike ActualizarCampos and TrasladarCuentas, no user value is passed here.
                context.ActualizarContab(listDocs, listReg, idcuenta, idmanejo, result);
                return (int)result.Value;
            }
        }

        public int CalcularDiferenciaCambio(int? idEncab, Dictionary<int[], string> abonas)
        {
            // With an empty dictionary the loop never runs and 1 is returned.
            var result = 1;
            using (var context = new MainEntities())
            {
                ObjectParameter ctx = new ObjectParameter("Actualizados", typeof(int));

                // Each entry calls the procedure once, using Key[0] and Key[1] as its two account
                // ids, so each key needs at least two elements. One output parameter is reused,
                // and its value is read after each call.
                foreach (var modulo in abonas)
                {
                    context.CalcularDiferenciaCambio(idEncab, modulo.Value, modulo.Key[0], modulo.Key[1],
                        null, null, null, null, null, this.GetUserValue(), ctx);
                    result = (int)ctx.Value;
                    // Stops at the first 0. Results 3 then 0 return 0 and skip the remaining
                    // entries, while results 3 then 5 return 5.
                    if (result == 0) return 0;
                }
                return result;
            }
        }

        public int CalcularDiferenciaCambioByNota(int? IdCuentaDifGan, int? IdCuentaDifPerd, int tercero, string empresas, string documentos, string fechaIni, string fechaFin)
        {
            using (var context = new MainEntities())
            {
                ObjectParameter result = new ObjectParameter("Actualizados", typeof(int));
                // The same procedure, called with no header id or module. The accounts, third
                // party, companies, documents and date range choose what it processes.
                context.CalcularDiferenciaCambio(null, null, IdCuentaDifGan, IdCuentaDifPerd, empresas, documentos, tercero, fechaIni, fechaFin, this.GetUserValue(), result);
                return (int)result.Value;
            }
        }
    }
}
