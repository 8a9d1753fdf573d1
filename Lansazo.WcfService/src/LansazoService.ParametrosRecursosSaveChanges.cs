/*
 * Saves a Parametros_Recursos through Common. On an exception, it writes an error entry through
 * GW.Instance's logger for LansazoService, with messages taken from GestionDeError, and returns
 * false instead of faulting.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Media;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public bool ParametrosRecursosSaveChanges(Parametros_Recursos para)
        {
            try
            {
                return (new Common().ParametrosRecursosSaveChanges(para));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
    }
}
