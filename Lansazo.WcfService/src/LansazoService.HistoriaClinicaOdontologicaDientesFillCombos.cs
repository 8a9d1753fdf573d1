/*
 * Serves HistoriaClinicaOdontologicaDientesFillCombos through Common's
 * HistoriaClinicaDientesConsultas, a method with a different name. On an exception it logs the
 * type name, message and stack trace through ZGeneral.AddLog and returns null.
 */
using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public Dictionary<int,int> HistoriaClinicaOdontologicaDientesFillCombos()
        {
            try
            {
                var GLC = new Common();
                return GLC.HistoriaClinicaDientesConsultas();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }
    }
}
