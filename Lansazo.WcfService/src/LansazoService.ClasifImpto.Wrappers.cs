using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_ClasifImpto that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<EntidadBaseUI> ClasifImptoFillsCombos()
        {
            try
            {
                return new Common().ClasifImptoFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClasifImptoFillsCombos", exc.StackTrace), exc.Message);
            }
        }
    }
}
