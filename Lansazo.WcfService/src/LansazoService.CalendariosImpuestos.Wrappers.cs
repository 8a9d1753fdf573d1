using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_CalendariosImpuestos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public List<Calendario_Impuestos> CalendariosImpuestosGet(bool Todos, int Codigo, int Periodo, int IdPermalerta, int DigitoNit)
        {
            try
            {
                return new Common().CalendariosImpuestosGet(Todos, Codigo, Periodo, IdPermalerta, DigitoNit);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosImpuestosGet", exc.StackTrace), exc.Message);
            }
        }

        public List<Calendario_Impuestos> CalendariosImpuestosGetDatos(int[] ids)
        {
            try
            {
                return new Common().CalendariosImpuestosGetDatos(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosImpuestosGetDatos", exc.StackTrace), exc.Message);
            }
        }
    }
}
