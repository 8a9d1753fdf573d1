/*
 * Runs CreateNewDB and records the outcome in the Parametros row with ParametroID 28, saved
 * through ParametrosSaveChanges. When valParMsg is given, it is first saved to that row, marked
 * modified only when valRest's first entry is nonempty. The result text is then checked for
 * markers. A label, the current time and the text are then saved to the same row, which is always
 * marked modified.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public void BeginPruebaNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, string valParMsg, string[] valRest)
        {
            DateTime fecha = default(DateTime);
            Parametros param = new Parametros();
            string val = String.Empty;
            var valMensaje = String.Empty;
            if (!String.IsNullOrEmpty(valParMsg))
            {
                Parametros parametro = new Parametros();
                parametro.ParametroID = 28;
                parametro.Valor = valParMsg;
                param = parametro;

                // valRest is read only when valParMsg is nonempty, and then it must hold at least
                // one entry.
                if (!String.IsNullOrEmpty(valRest[0]))
                {
                    MarkObjectTracker.MarkAsModified(param);
                }
                List<Parametros> lParametroMsg = new List<Parametros>();
                lParametroMsg.Add(param);
                ParametrosSaveChanges(lParametroMsg);
            }

            try
            {
                // An exception from CreateNewDB is logged and its stack trace becomes the recorded
                // text, so a status is saved either way.
                val = CreateNewDB(DBName, TxtFile, NumFile, data, EsParticionado);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog("Error: " + ex.GetBaseException().Message + "|||" + ex.StackTrace);
                val = ex.StackTrace;
            }
            if (val.Contains(" error: "))
            {
                valMensaje = " Error en Parche. ";
            }
            // This check runs after the error check, so a text containing both " error: " and "}
            // {" ends up labelled as updated files.
            if (val.Contains("} {"))
            {
                valMensaje = " Actualizados archivos en";
            }

            // The current time is formatted and parsed back: the first ten characters split on '/'
            // give day, month and year, and the part after the space split on ':' gives hour,
            // minute and second, so the rebuilt DateTime has no fractions of a second.
            var date = DateTime.Now;
            string sFecha = date.ToString("dd/MM/yyyy HH:mm:ss");
            string[] dateParts = sFecha.Substring(0, 10).Split('/');
            int[] dateData = dateParts.Select(d => Convert.ToInt32(d)).ToArray();
            string[] timeParts = sFecha.Split(' ')[1].Split(':');
            int[] timeData = timeParts.Select(d => Convert.ToInt32(d)).ToArray();

            fecha = new DateTime(dateData[2], dateData[1], dateData[0], timeData[0], timeData[1], timeData[2]);

            param = new Parametros();
            param.ParametroID = 28;
            // The value is label, time and result text separated by spaces; with no marker found
            // the label is empty and the value begins with a space.
            param.Valor = String.Format("{0} {1} {2}", valMensaje, fecha, val);

            MarkObjectTracker.MarkAsModified(param);

            List<Parametros> lParametro = new List<Parametros>();

            lParametro.Add(param);
            ParametrosSaveChanges(lParametro);
        }
    }
}
