/*
 * Works out the next free synchronization id from the SyncEstado table, and returns the raw bytes
 * of the sync log file in the application's base folder.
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



        public int SyncEstadosMaximo()
        {
            using (MainEntities context = new MainEntities())
            {
                // The nullable cast makes Max return null on an empty table, which becomes 0, so
                // the first id is 1; a highest IdSyncEnc of 7 gives 8.
                return (context.SyncEstado.Select(r => (Int32?)r.IdSyncEnc).DefaultIfEmpty().Max() ?? 0) + 1;
            }

        }


        public byte[] OpenFileSyncLog()
        {
            var shlByteArray = new MemoryStream();
            string observationLogPath = AppDomain.CurrentDomain.BaseDirectory + Constantes.LOG_SINCRONIZACION_FILE;

            try
            {
                // A missing log file yields an empty array, not null.
                if (File.Exists(observationLogPath))
                {
                    using (var fileStream = File.OpenRead(observationLogPath))
                    {
                        fileStream.CopyTo(shlByteArray);
                        shlByteArray.Flush();
                    }
                }

                return shlByteArray.ToArray();
            }
            catch (Exception)
            {

            }

            // Only reached when reading fails, so callers get null instead of an exception.
            return null;
        }

    }

}
