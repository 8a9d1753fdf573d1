using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Nomina that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaTiemposFillCombos()
        {
            try
            {
                return new Common().NominaTiemposFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NominaTiemposFillCombos", exc.StackTrace), exc.Message);
            }
        }
    }
}
