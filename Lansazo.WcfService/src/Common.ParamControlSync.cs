/*
 * Updates one sync-control setting chosen by id, using the rows ListaGlobal returns for that id; a
 * null or empty list returns false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool ParamControlSync(string id, string value)
        {
            List<SyncParametros> lstParams = ListaGlobal.GetLista(typeof(SyncParametros), true, id, true);

            if (lstParams == null)
                return false;
            if (!lstParams.Any())
                return false;

            switch (id)
            {
                case Constantes.TABLE_CURRENT:
                    SyncParametros paramTabla = lstParams[0];
                    // int.Parse throws on a non-numeric value; this branch only marks the first
                    // row modified and saves nothing itself.
                    paramTabla.TableCurrent = int.Parse(value);
                    MarkObjectTracker.MarkAsModified(paramTabla);
                    break;

                case Constantes.OBSERVACION:
                    ControlSyncObservacion(value, ref lstParams);
                    break;
                case Constantes.PROCESSING:
                case Constantes.LASTDATETIME:
                    // Only these two ids return the save's result; any unlisted id changes nothing
                    // and still returns true.
                    return SaveControlSync(lstParams);
            }

            return true;

        }
    }
}
