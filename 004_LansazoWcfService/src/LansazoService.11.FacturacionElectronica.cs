using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Security;
using System.Collections;
using System.Net.Security;
using System.Xml.Serialization;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int IdVersion = 2)
        {
            try
            {
                return new Common().SendDocFactElectronica(idEncab, datosDocCruce, decimalFormat, datosAdjunto, IdVersion);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote, int? idProv, int FeVer)
        {
            try
            {
                return new Common().SendDocFactElectronica_v3(idEncab, datosDocCruce, decimalFormat, datosAdjunto, concepNote, idProv, FeVer);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, int[] idDetalles, int idTipo = 1)
        {
            try
            {
                return new Common().SendDocNominaElectronica(idNomina, idDetalles, idTipo);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        public RespuestaFactElectronicaUI SendDocSoporteElectronico(int idEncab, int idVersion)
        {
            try
            {
                return new Common().SendDocSoporteElectronico(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
    }
}
