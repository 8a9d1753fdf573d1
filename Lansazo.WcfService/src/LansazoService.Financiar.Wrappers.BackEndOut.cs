using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Financiar that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public bool FinanciarMov(List<FinanciarUI> list, string fechaIni, int CuotaAct)
        {
            try
            {
                return new Common().FinanciarMov(list, fechaIni, CuotaAct);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "FinanciarMov", exc.StackTrace), exc.Message);
            }
        }

    }
}
