using System.Configuration;
using System.Configuration.Install;

namespace Lansazo.WinService
{
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ProjectInstaller()
        {
            InitializeComponent();
        }


        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
            string dir = this.Context.Parameters["targetdir"];
            string sqlServer = this.Context.Parameters["server"];
            string sqlRootUser = this.Context.Parameters["root"];
            string ftpUser = this.Context.Parameters["ftpUserID"];
            string ftpPass = this.Context.Parameters["ftpPassword"];
            string ftpServer = this.Context.Parameters["ftpServerIP"];
            string intervalo = this.Context.Parameters["intervalo"];
            string hora = this.Context.Parameters["hora"];
            string bkPath = this.Context.Parameters["bkPath"];
            string esint = this.Context.Parameters["esint"];
            string toftp = this.Context.Parameters["toftp"];
            string mass = this.Context.Parameters["mass"]; 
            string audit = this.Context.Parameters["audit"]; 
            string intervaloCostoProm = this.Context.Parameters["intervaloCostoProm"];
            string delBackup = this.Context.Parameters["DelBackup"];
            string esCostoPromedio = this.Context.Parameters["EsCosto"];
            string esAuditoria = this.Context.Parameters["EsAudit"];
            string esLoadIni = this.Context.Parameters["EsLoad"];


            if (esint == string.Empty) { esint = "0"; }
            if (toftp == string.Empty) { toftp = "0"; }
            if (mass == string.Empty) { mass = "0"; }
            if (delBackup == string.Empty) { delBackup = "0"; }
            if (esCostoPromedio == string.Empty) { esCostoPromedio = "0"; }
            if (esAuditoria == string.Empty) { esAuditoria = "0"; }
            if (esLoadIni == string.Empty) { esLoadIni = "0"; }

            if (!string.IsNullOrEmpty(ftpPass))
            {
                ftpPass = new Lansazo.General.CriptoUtil().EncryptAES(ftpPass);
            }

            Configuration config = ConfigurationManager.OpenExeConfiguration(dir + "Lansazo.WinService.exe");
            config.AppSettings.Settings["ServerName"].Value = sqlServer;
            config.AppSettings.Settings["RootName"].Value = sqlRootUser;
            config.AppSettings.Settings["ftpUserID"].Value = ftpUser;
            config.AppSettings.Settings["ftpPassword"].Value = ftpPass;
            config.AppSettings.Settings["ftpServerIP"].Value = ftpServer;
            config.AppSettings.Settings["Intervalo"].Value = intervalo;
            config.AppSettings.Settings["bkHora"].Value = hora;
            config.AppSettings.Settings["bkPath"].Value = bkPath;
            config.AppSettings.Settings["esIntervalo"].Value = esint;
            config.AppSettings.Settings["ToFtp"].Value = toftp;
            config.AppSettings.Settings["SubidaMasiva"].Value = mass;
            config.AppSettings.Settings["IntervaloAudit"].Value = audit;
            config.AppSettings.Settings["intervaloCostoProm"].Value = intervaloCostoProm;
            config.AppSettings.Settings["DelBackupLocal"].Value = delBackup;
            config.AppSettings.Settings["EsCostoProm"].Value = esCostoPromedio;
            config.AppSettings.Settings["EsAuditoria"].Value = esAuditoria;
            config.AppSettings.Settings["EsLoadIni"].Value = esLoadIni;
            config.Save();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.Description = "(Servicio de Backups, Auditoria y CostoPromedio de LansazoSoftware)";
            this.serviceInstaller1.DisplayName = "LansazoWinService";
            this.serviceInstaller1.ServiceName = "LansazoWinService";
            this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceInstaller1,
            this.serviceProcessInstaller1});

        }

        public System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;

        #endregion
    }
}
