/*
 * Checks the SQL instance through Common. Unlike the fault-throwing operations, it reports any
 * exception as a false result, logged through GW.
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
        public bool VerifySqlInstance(out string machineName, out string instanceName, out string messageResult, string esAdmin)
        {
            try
            {
                return (new Common().VerifySqlInstance(out machineName, out instanceName, out messageResult, esAdmin));
            }
            catch (Exception ex)
            {
                // C# requires every out parameter to be set before the method returns. Common may
                // have thrown before setting them, so all three are set to null here.
                instanceName = null;
                messageResult = null;
                machineName = null;
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }
    }
}
