/*
 * Exposes range-validation and synchronization operations in a log-and-swallow style: each call
 * creates its own Common, forwards the arguments unchanged and returns Common's result. When
 * Common throws, one error line is written through MLogger and a sentinel is returned instead of a
 * fault: null for string and EntidadBaseUI results, false for the bool one. That line joins
 * Traductor.Utilidades output, ProcedimientoGetID(), a dash and Error(exc). Callers therefore see
 * a bare null or false with no reason attached and must read the log to learn why.
 */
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
        /// <summary>
        /// A null result can come from a caught exception, so the string needs checking before use
        /// as a connection string.
        /// </summary>
        public string SyncServidoresRangosGetConnWC()
        {
            try
            {
                return new Common().SyncServidoresRangosGetConnWC();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public string SyncServidoresRangosIdServidorActual()
        {
            try
            {
                return new Common().SyncServidoresRangosIdServidorActual();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// The four ints are positional: idRango, idtabla, then the lower and upper bounds. They
        /// are forwarded in that order, with no check here that IdentRangoInf is not above
        /// IdentRangoSup.
        /// </summary>
        public EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup)
        {
            try
            {
                return new Common().SyncServidoresValidarRango(idRango, idtabla, IdentRangoInf, IdentRangoSup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// Rangos is passed by reference within this call, and a null list is forwarded as null.
        /// </summary>
        public List<EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<SyncServidoresRangos> Rangos)
        {
            try
            {
                return new Common().SyncServidoresRangosValidarAplicar(Rangos);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public EntidadBaseUI LoadConstraintsEsRangos(bool esCheck, string NomTabla)
        {
            try
            {
                return new Common().LoadConstraintsEsRangos(esCheck, NomTabla);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// Seven positional arguments, four of them strings, go straight to Common. A swapped
        /// string pair still compiles, so the order must follow Common's signature.
        /// </summary>
        public EntidadBaseUI UpdateConstraintsRangoTabla(string Valor, string NomTabla, string connectionString, bool esBeforeSync, string primaryKey, int ident, string server)
        {
            try
            {
                return new Common().UpdateConstraintsRangoTabla(Valor, NomTabla, connectionString, esBeforeSync, primaryKey, ident, server);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// localServers and tablasSync are neither copied nor checked here; null lists reach Common
        /// unchanged.
        /// </summary>
        public EntidadBaseUI SincronizacionLoad(int idRemoteServer, List<SyncServidor> localServers, List<SyncTablas> tablasSync, int idEncMax)
        {
            try
            {
                return new Common().SincronizacionLoad(idRemoteServer, localServers, tablasSync, idEncMax);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// false comes back both when Common reports false and when an exception was caught and
        /// logged.
        /// </summary>
        public bool ParamControlSync(string id, string value)
        {
            try
            {
                return new Common().ParamControlSync(id, value);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }
    }
}
