using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_EncabezadosMov that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombos(int idEncab)
        {
            try
            {
                return new Common().IdEncabMov2FillsCombos(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IdEncabMov2FillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public int UpdateEscluirMov(int IdEncabMov)
        {
            try
            {
                return new Common().UpdateEscluirMov(IdEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UpdateEscluirMov", exc.StackTrace), exc.Message);
            }
        }

    }
}
