/*
 * Each call builds its own Common, so the methods share no state and need no particular call
 * order. No failure reaches the client as a fault, so the return value is the caller's only
 * signal. Reference types and bool? fall back to null, int to 0, bool to false and
 * KeyValuePair<int,int> to (0, 0). The two void methods end normally even when Common throws. A
 * caller therefore cannot tell a failure from a real result equal to these defaults.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The database management operations of IZS_GestionBaseDeDatos (and GetSqlVersion of
    /// IZS_Utilidades) that no SOAP file wrapped (their REST wrappers are in
    /// LansazoServiceRest.GestionBaseDeDatos.VersionesLicencias.cs), in the pattern of their neighbours in LansazoService.Security.NewDB.cs: each
    /// forwards to the Common method of its name; a failure is logged and answered with the
    /// type's default.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// key is passed through unchecked. A null result means either that Common returned null or
        /// that it threw.
        /// </summary>
        public string GetInfoServerOnCloud(string key)
        {
            try
            {
                return new Common().GetInfoServerOnCloud(key);
            }
            catch (Exception ex)
            {
                // The entry is built from the exception through GestionDeError, with source
                // "LansazoService" and tag "LansazoTrace". The exception goes no further, so the
                // client receives an ordinary reply.
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// This returns Common's pair of two ints as it stands.
        /// </summary>
        public System.Collections.Generic.KeyValuePair<int,int> GetVersionBD2()
        {
            try
            {
                return new Common().GetVersionBD2();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                // The default of KeyValuePair<int,int> has Key 0 and Value 0, so a failed call
                // reaches the client as the pair (0, 0).
                return default(System.Collections.Generic.KeyValuePair<int,int>);
            }
        }

        /// <summary>
        /// A failure returns 0, the same value a caller would see if Common reported version 0.
        /// </summary>
        public int GetVersionBD()
        {
            try
            {
                return new Common().GetVersionBD();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return 0;
            }
        }

        /// <summary>
        /// This works like GetVersionBD but calls Common's GetVersionBDTemp, and it also falls back
        /// to 0.
        /// </summary>
        public int GetVersionBDTemp()
        {
            try
            {
                return new Common().GetVersionBDTemp();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return 0;
            }
        }

        /// <summary>
        /// Only the sequence is returned here, so a lazily built one is enumerated after this try
        /// has exited. Exceptions raised while enumerating are therefore not logged here.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.LansazoVersiones> VersionesDBGet()
        {
            try
            {
                return new Common().VersionesDBGet();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// A failure returns 0.
        /// </summary>
        public int VersionesMinima()
        {
            try
            {
                return new Common().VersionesMinima();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return 0;
            }
        }

        /// <summary>
        /// The service takes EsError and tempList by ref but hands them to Common as out. Their
        /// incoming values are therefore never read, and a normal return always overwrites both.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.LansazoVersiones> VersionBDValidateError(string[] files, ref bool EsError,string descripcion, ref System.Collections.Generic.List<Lansazo.DataAccess.LansazoVersiones> tempList)
        {
            try
            {
                // If Common throws, EsError and tempList keep whatever Common had assigned before
                // the throw, or their incoming values. The method then returns null.
                return new Common().VersionBDValidateError(files, out EsError, descripcion, out tempList);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// A caller in the same process that omits accion passes 0. A failure returns false, which
        /// looks the same as a false answer from Common.
        /// </summary>
        public bool CanRunScriptBD(string mensaje, int accion = 0)
        {
            try
            {
                return new Common().CanRunScriptBD(mensaje, accion);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }

        /// <summary>
        /// sqlquery reaches Common as raw text, and nothing in this method inspects or limits it.
        /// The result is null on failure.
        /// </summary>
        public string EjecutarScriptBD(string sqlquery)
        {
            try
            {
                return new Common().EjecutarScriptBD(sqlquery);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// The result is null when Common throws.
        /// </summary>
        public string GetVersionWCF()
        {
            try
            {
                return new Common().GetVersionWCF();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// A failure returns false, so an exception and a rejected DBName look alike to the caller.
        /// </summary>
        public bool ValidateDBName(string DBName)
        {
            try
            {
                return new Common().ValidateDBName(DBName);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }

        /// <summary>
        /// A caller in the same process that omits the last two arguments passes dataFile null and
        /// esParticionado false. All five values reach Common unchanged, and a failure returns
        /// null.
        /// </summary>
        public string CreateNewDB(string DBName, string Txtfile, int NumFile, byte[] dataFile = null, bool esParticionado = false)
        {
            try
            {
                return new Common().CreateNewDB(DBName, Txtfile, NumFile, dataFile, esParticionado);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// Both strings are passed through as they are; how they are split or read is decided
        /// inside Common. The result is null on failure.
        /// </summary>
        public EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar)
        {
            try
            {
                return new Common().DeleteTablesDB(idDocumentos, gruposEliminar);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// This returns a string rather than a bool, with null when Common throws.
        /// </summary>
        public string BkFileExists()
        {
            try
            {
                return new Common().BkFileExists();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// Nothing is returned, so a failure is only logged and the caller sees a normal
        /// completion. GetLastBKFileVersion_V2 takes the same three strings and returns an
        /// ErrorMessage.
        /// </summary>
        public void GetLastBKFileVersion(string ftpSites, string ftpUsers, string ftpPasswords)
        {
            try
            {
                new Common().GetLastBKFileVersion(ftpSites, ftpUsers, ftpPasswords);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
            }
        }

        /// <summary>
        /// This gives the caller Common's ErrorMessage on success and null when Common throws.
        /// </summary>
        public Lansazo.DataAccess.ErrorMessage GetLastBKFileVersion_V2(string ftpSites, string ftpUsers, string ftpPasswords)
        {
            try
            {
                return new Common().GetLastBKFileVersion_V2(ftpSites, ftpUsers, ftpPasswords);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// The list is null on failure.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.BDInfo> GetBdApps()
        {
            try
            {
                return new Common().GetBdApps();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        public string GetCurrentBDName()
        {
            try
            {
                return new Common().GetCurrentBDName();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// signal is passed through unchanged, and its meaning is decided by Common.
        /// </summary>
        public string GetLog(int signal)
        {
            try
            {
                return new Common().GetLog(signal);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        public string LicenceSelectLastUpdate()
        {
            try
            {
                return new Common().LicenceSelectLastUpdate();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// dateTime stays a string here; Common does any parsing, and a null result can mean that
        /// it threw.
        /// </summary>
        public string LicenceInsertLastUpdate(string dateTime)
        {
            try
            {
                return new Common().LicenceInsertLastUpdate(dateTime);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// A failure returns false, the same as a false result from Common.
        /// </summary>
        public bool LicenceInfoInsert(string data)
        {
            try
            {
                return new Common().LicenceInfoInsert(data);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }

        /// <summary>
        /// licence, PcName and VersionAPP all reach Common unchanged, and the result is null on
        /// failure.
        /// </summary>
        public Lansazo.DataAccess.LicenceInfoUI LicenceInfoGetActivation(string licence, string PcName, string VersionAPP)
        {
            try
            {
                return new Common().LicenceInfoGetActivation(licence, PcName, VersionAPP);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// A failure returns null, a third value besides true and false. Any null that Common
        /// itself returns arrives the same way.
        /// </summary>
        public bool? LicenceConnectionUserCheckIfIsAlive(string idConexion)
        {
            try
            {
                return new Common().LicenceConnectionUserCheckIfIsAlive(idConexion);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        public string GetCurrentApp()
        {
            try
            {
                return new Common().GetCurrentApp();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// dataFile is handed on as received. Because the method is void, a failure is only logged
        /// and the caller gets no sign of it.
        /// </summary>
        public void ReceiveTempsBackup(string TempName, byte[] dataFile)
        {
            try
            {
                new Common().ReceiveTempsBackup(TempName, dataFile);
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
            }
        }

        /// <summary>
        /// The result is null when Common throws.
        /// </summary>
        public string GetSqlVersion()
        {
            try
            {
                return new Common().GetSqlVersion();
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

    }
}
