/*
 * Calls stored procedures through the MainEntities context and reads each result from an output
 * parameter: a customer's sales balance for a product over a range of months, a move of documents
 * from one inventory to another that returns how many were processed, and a document's direct and
 * indirect commissions. Each method opens and disposes its own context, so the methods share no
 * state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public decimal SaldoVentasClientesPorProducto(DateTime fechaIni, DateTime fechaFin, string idInv, Int32 idCli, Int32 idMov)
        {
            decimal saldo = decimal.Zero;

            // Only the year and month reach the procedure, so the day and time of both dates are
            // dropped.
            string fI = fechaIni.ToString("yyyyMM");
            string fF = fechaFin.ToString("yyyyMM");
            using (MainEntities ctx = new MainEntities())
            {
                var output = new System.Data.Entity.Core.Objects.ObjectParameter("resultado", typeof(decimal));
                ctx.SaldoVentasClientesPorProducto(fI, fF, idInv, idCli, idMov, output);

                // A database NULL means the procedure found no balance, and the method returns
                // zero rather than failing on the cast.
                if (output.Value != System.DBNull.Value)
                {
                    decimal? resultado = (decimal)output.Value;
                    saldo = ((decimal)resultado);
                }
                else
                    saldo = 0;
            }

            return saldo;
        }

        public int TrasladarInventarios(string idDocs, string fechaIni, string fechaFin, int InventarioAnterior, int InventarioNuevo)
        {
            int procesados = 0;

            using (MainEntities ctx = new MainEntities())
            {
                var output = new System.Data.Entity.Core.Objects.ObjectParameter("resultado", typeof(int));

                // The current user (infoUsuario) goes to the procedure along with the documents and the
                // inventory ids, and the procedure reports back how many records it processed.
                ctx.TrasladarInventarios(idDocs, fechaIni, fechaFin, InventarioAnterior, InventarioNuevo, UsuarioActual, output);

                // The output parameter only holds a value after the procedure call has run.
                procesados = Convert.ToInt32(output.Value);
            }

            return procesados;
        }

        public decimal[] ComisionesPorDoc(int idEncab, int? IdIventario)
        {
            decimal com = 0, comIndirecta = 0;

            using (MainEntities ctx = new MainEntities())
            {
                var output = new System.Data.Entity.Core.Objects.ObjectParameter("resultado", typeof(decimal));
                var output2 = new System.Data.Entity.Core.Objects.ObjectParameter("valorTotal", typeof(decimal));

                // With an inventory the procedure also fills the indirect commission. Without one,
                // only the direct commission is read and the indirect value stays zero.
                if (IdIventario.HasValue)
                {
                    ctx.ComisionesPorDoc(idEncab, IdIventario.Value, output, UsuarioActual, output2);

                    comIndirecta = Convert.ToDecimal(output2.Value);
                }
                else
                    ctx.ObtieneComisionesVentas(idEncab, output);

                com = Convert.ToDecimal(output.Value);

                if (com == 0)
                    return new decimal[] { 0, comIndirecta };

                // Index 0 holds the direct commission and index 1 holds the indirect one.
                return new decimal[] { com, comIndirecta };
            }
        }
    }
}
