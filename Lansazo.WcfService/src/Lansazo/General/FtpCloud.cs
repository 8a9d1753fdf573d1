using System.Collections.Generic;

namespace Lansazo.General
{
    /// <summary>
    /// The licence's cloud FTP under the name Common_New.cs uses: the project's own FTP client
    /// Lansazo.WcfService.Ftp (in Lansazo.DataAccess), built from the comma-separated site/user/password lists of the
    /// licence, under the member names that file calls.
    /// </summary>
    public class FtpCloud : Lansazo.WcfService.Ftp
    {
        public FtpCloud(string ftpSites, string ftpUsers, string ftpPasswords, bool esLicence)
            : base(ftpSites, ftpUsers, ftpPasswords, esLicence)
        {
        }

        private FtpCloud(Lansazo.WcfService.Ftp servidor, string directorio, List<Lansazo.WcfService.FtpData> licencias)
            : base(servidor.FtpUserID, servidor.FtpPassword, servidor.FtpServerIP)
        {
            FtpFolder = directorio;
            FtpLicences = licencias;
        }

        /// <summary>The folder the next listing, upload or download works in (Ftp.FtpFolder).</summary>
        public string CurrentDir
        {
            get { return FtpFolder; }
            set { FtpFolder = value; }
        }

        /// <summary>
        /// The first server of the licence's list that answers (Ftp.GetFtpCloud), set on the folder
        /// <paramref name="directorio"/>; null when none answers.
        /// </summary>
        public FtpCloud ChangeDirectory(string directorio)
        {
            Lansazo.WcfService.Ftp servidor = GetFtpCloud();
            return servidor == null ? null : new FtpCloud(servidor, directorio, FtpLicences);
        }

        public IEnumerable<string> GetDirectories() => GetAllDirectories();

        public void MakeDirectory(string nombre) => CreateDirectory(nombre);

        public void UploadFile(string archivo) => Upload(archivo);

        public void DownloadFile(string archivoLocal, string archivoRemoto) => Download(archivoLocal, archivoRemoto);
    }
}
