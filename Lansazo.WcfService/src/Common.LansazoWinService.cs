/*
 * Service-configuration members of the partial Common class that answer with fixed values whatever
 * arguments arrive: an empty file list, true, and a newly constructed EntidadBaseUI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.Utilidades;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        //Métodos para las configuraciones del servicio
        public List<FileVersion> GetModifiedWinService(List<FileVersion> fileVersions)
        {
            return new List<FileVersion>();
        }

        /// <summary>
        /// The EsStart flag and the credentials do not affect the result, which is always true.
        /// </summary>
        public bool StartOrStopLansazoService(string user, string password, bool EsStart)
        {
            return true;
        }

        //Metodo para actualizar
        public EntidadBaseUI UpdateFileLansazoService(string path, byte[] file, string user, string password)
        {
            return new EntidadBaseUI();
        }
    }
}
