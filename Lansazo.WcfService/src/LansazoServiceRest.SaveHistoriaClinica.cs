/*
 * Turns a Clientes_Historia_Clinica_Odontologia_NoRef into its entity, lets the caller's operacion
 * act on it, and saves it through the connection; any exception is logged and the result becomes
 * null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        private EntidadBaseUI SaveHistoriaClinica(Clientes_Historia_Clinica_Odontologia_NoRef datos, Action<Clientes_Historia_Clinica_Odontologia> operacion)
        {
            EntidadBaseUI result = null;
            try
            {
                var cg = new Clientes_Historia_Clinica_Odontologia();

                cg.ParseFromNoRef(datos);
                // Runs after ParseFromNoRef, so operacion sees the copied values and can overwrite
                // them before the save.
                operacion(cg);

                result = GetConnection().Clientes_HistoriaClinica_Odontologia_SaveChanges(cg);
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex));
                result = null;
            }
            return result;
        }
    }
}
