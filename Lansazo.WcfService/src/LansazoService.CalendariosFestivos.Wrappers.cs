/*
 * Holiday-calendar operations on LansazoService: a lookup by an id array, a save that reports its
 * outcome as an EntidadBaseUI, and a filtered search. Each call opens its own Common instance and
 * passes its arguments through without checking them, so null arrays or null filter objects reach
 * Common unchanged.
 */
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_CalendariosFestivos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public List<Calendarios_Festivos> CalendariosFestivosGet(int[] ids)
        {
            try
            {
                // The ids array is forwarded even when it is null or empty; any exception Common
                // raises for it comes back as a fault tagged CalendariosFestivosGet.
                return new Common().CalendariosFestivosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosFestivosGet", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI CalendariosFestivosSaveChanges(Calendarios_Festivos CalFest)
        {
            try
            {
                return new Common().CalendariosFestivosSaveChanges(CalFest);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // Because the catch takes every Exception, a FaultException thrown inside Common
                // is also logged and wrapped again under the name CalendariosFestivosSaveChanges.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosFestivosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public List<Calendarios_Festivos> CalendariosFestivosFind(bool Todos, object Nombre, object Descripcion, object Fecha)
        {
            try
            {
                return new Common().CalendariosFestivosFind(Todos, Nombre, Descripcion, Fecha);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosFestivosFind", exc.StackTrace), exc.Message);
            }
        }
    }
}
