using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Runs the cash-count stored procedure and joins its three result sets in memory: header
        /// rows, payment-form rows and IVA rows. Each header row gets one total per payment-form
        /// name, taken from the payment rows with the same idEncabezadoParent. It also gets IVA
        /// figures from the IVA rows that share its Fecha_Hora. The result sets must be read in the
        /// order the procedure returns them, and all of it has to happen before the context is
        /// disposed.
        /// </summary>
        public List<GetArqueoCajaParent_Result> GetArqueoCaja(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, string Idbodega)
        {
            var listado = new List<GetArqueoCajaParent_Result>();

            using (var context = ServerContext.GetContext())
            {
                #region Ejecucion del SP y Consultado de resultsets
                // The sets come back in order: headers, payment forms, then IVA. Each set is
                // turned into a list with ToList before GetNextResult asks for the next one,
                // because the reader only moves forward.
                var resultSSp = context.GetArqueoCaja(idDocumentos, fechaIni, fechaFin, idEmpresas, Idsucursales, Idbodega);
                listado = resultSSp.ToList();
                var resultFormaPago = resultSSp.GetNextResult<GetArqueoCajaFormaPago_Result>();
                var rsFormaPago = resultFormaPago.ToList();
                var resultIva = resultFormaPago.GetNextResult<GetArqueoCajaIva_Result>();
                var rsIva = resultIva.ToList();
                #endregion
                #region Ejecucion de la agrupaciones hijos con el parent
                listado.ForEach(y =>
                {
                    #region Forma Pago Reporte
                    // Each total sums the payment rows whose header id and exact, case-sensitive
                    // Forma_Pago text match. A header with no rows for a form gets 0 from Sum on
                    // an empty sequence, not null. A form name not in this list adds to no field.
                    y.FDVisaTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "VISA").Sum(z => z.TotalFPago);
                    y.FDMasterCardTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "MASTER CARD").Sum(z => z.TotalFPago);
                    y.FDBNATotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "BNA").Sum(z => z.TotalFPago);
                    y.FDChequeTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "CHEQUE").Sum(z => z.TotalFPago);
                    y.FDEfectivoTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "EFECTIVO").Sum(z => z.TotalFPago);
                    y.FDWesternUnionTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "WESTERN UNION").Sum(z => z.TotalFPago);
                    y.FDEnCuentaTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "EN CUENTA").Sum(z => z.TotalFPago);
                    y.FDWesterUnionTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "WESTER UNION").Sum(z => z.TotalFPago);
                    y.FDNotaCreditoTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "NOTA DE CREDITO").Sum(z => z.TotalFPago);
                    y.FDTarjetaDiferidoTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "TARJETA DIFERIDO").Sum(z => z.TotalFPago);
                    y.FDTransferenciaCorriente = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "TRANSFERENCIA CORRIENTE").Sum(z => z.TotalFPago);
                    y.FDTransferenciaDEPA = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "TRANSFERENCIA DEPA").Sum(z => z.TotalFPago);
                    y.FDValeControlInventario = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "VALE CONTROL INVENTARIO").Sum(z => z.TotalFPago);
                    #endregion
                });

                listado.ForEach(y =>
                {
                    #region Fragmento IVA Tabla Resumen
                    //Se utiliza el resulset debido que no depende de un parent si no de la fecha que lo trae al parent.
                    var SolosTiposIva = rsIva.Where(x => x.Fecha_Hora == y.Fecha_Hora).ToList();
                    
                    // Each figure sums Cantidad over the rows with the given IdDocumento and
                    // multiplies by 12. For example, rows with IdDocumento 5252 and quantities 2
                    // and 3 give (2 + 3) × 12 = 60 in IVA0.
                    y.IVA0 = SolosTiposIva.Where(x=> x.IdDocumento== 5252).Sum(z=>z.Cantidad)*12;
                    y.IVA12 = SolosTiposIva.Where(x=> x.IdDocumento== 5253).Sum(z=>z.Cantidad)*12;
                    y.PreciosSin12 = SolosTiposIva.Where(x=> x.IdDocumento== 3327).Sum(z=>z.Cantidad)*12;
                    #endregion
                });
                #endregion

                // The header rows are returned with the payment and IVA fields filled in. The row
                // order is the one the procedure produced.
                return listado;
            }
        }

    }
}
