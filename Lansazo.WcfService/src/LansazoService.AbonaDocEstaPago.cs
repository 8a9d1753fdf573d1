/*
 * Copies the rows that Common.AbonaDocEstaPago returns for one header into PaymentDocument objects
 * for the SOAP reply. Any failure is logged and then rethrown as a LansazoException fault.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// The SOAP contract names the rows of VIdAbonaDoc_02 (the documents of the header that still
        /// have a balance) PaymentDocument: same fields, copied one by one.
        /// </summary>
        public List<PaymentDocument> AbonaDocEstaPago(int idencab)
        {
            try
            {
                // ToList runs the query and the field copy inside the try, so errors raised while
                // rows are read are logged and faulted here too. A field added to PaymentDocument
                // stays at its default unless it is also copied in this initializer.
                return new Common().AbonaDocEstaPago(idencab).Select(p => new PaymentDocument
                {
                    IdEncab = p.IdEncab,
                    IdDocumento = p.IdDocumento,
                    IdEncabCont = p.IdEncabCont,
                    Saldo = p.Saldo,
                    CodDocumento = p.CodDocumento,
                    IdPrefijo = p.IdPrefijo,
                    NumDocumento = p.NumDocumento,
                    DocReferencia = p.DocReferencia,
                    IdMoneda = p.IdMoneda,
                    IdCliente = p.IdCliente,
                    Descripcion = p.Descripcion,
                    SaldoExt = p.SaldoExt,
                    DebitoExt = p.DebitoExt,
                    CreditoExt = p.CreditoExt,
                    Anticipo = p.Anticipo
                }).ToList();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault's reason is exc.Message. Its detail holds the message, the
                // ToErrorString text, the operation name as a literal and the stack trace, so
                // renaming the method means changing the literal too.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocEstaPago", exc.StackTrace), exc.Message);
            }
        }
    }
}
