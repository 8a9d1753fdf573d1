/*
 * Wraps Common's CursosProgramacion, file-sending and download operations for REST callers,
 * logging any exception with Logs.Save(ex.GetDetail()) and returning null, false, 0 or an empty
 * pair instead. BeginDownloadFileToClient and EndDownloadFileToClient form a Begin/End pair linked
 * only by the IAsyncResult, since each builds its own Common.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Marked Obsolete with its error flag set, so C# code that calls it does not build; the
        /// body does nothing.
        /// </summary>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public void GetFTPandDownloadBackup(
            FileInfo FileBackUp, string FoldVers, bool esActualizar, string ftpSites, string ftpUsers, string ftpPasswords, string NumVerBackLoc = ""
            )
        {
        }

        public IEnumerable<CursosProgramacion> CursosProgramacionGet()
        {
            try
            {
                return new Common().CursosProgramacionGet();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        /// <summary>
        /// The DataSet goes to Common unchanged; false covers both Common's answer and a caught
        /// exception.
        /// </summary>
        public bool CursosProgramacionInsert(DataSet ds)
        {
            try
            {
                return new Common().CursosProgramacionInsert(ds);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }

        public int CursosProgramacionMaximaIdSecuencia()
        {
            try
            {
                return new Common().CursosProgramacionMaximaIdSecuencia();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return 0;
            }
        }

        /// <summary>
        /// On failure it returns default(KeyValuePair&lt;string, byte[]&gt;), whose Key and Value
        /// are both null, so callers should check Value before use.
        /// </summary>
        public KeyValuePair<string, byte[]> SendFileL(string fileName, int NumFile)
        {
            try
            {
                return new Common().SendFileL(fileName, NumFile);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return default(KeyValuePair<string, byte[]>);
            }

        }

        public IAsyncResult BeginDownloadFileToClient(string[] fileNames, AsyncCallback callback, object asyncState)
        {
            try
            {
                return new Common().BeginDownloadFileToClient(fileNames, callback, asyncState);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        /// <summary>
        /// The dictionary comes from the same IAsyncResult that BeginDownloadFileToClient returned;
        /// null means the call threw.
        /// </summary>
        public Dictionary<string, byte[]> EndDownloadFileToClient(IAsyncResult result)
        {
            try
            {
                return new Common().EndDownloadFileToClient(result);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }

        }
    }
}
