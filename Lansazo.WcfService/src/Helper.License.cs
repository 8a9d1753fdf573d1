using System;
using System.Configuration;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The licence check of a save (Common.SucursalesSaveChanges.cs), on the licence of this
    /// installation (Common.Licencia.cs). A save that needs the licence is refused, with
    /// LoginStatus.NoLicenseAvailable's code (3), when none is activated or it has expired; it is
    /// never let through without one.
    /// </summary>
    public static partial class Helper
    {
        /// <summary>The code of a refusal for want of a licence (LoginStatus.NoLicenseAvailable).</summary>
        private const int SinLicencia = (int)LoginStatus.NoLicenseAvailable;

        /// <summary>Opens the licence: the reply says whether one is activated (P 0) or not (P 3).</summary>
        public static ModificacionUI_V2 LicenseOpen()
        {
            return new Common().GetLicenceInfo() != null
                ? new ModificacionUI_V2(0, string.Empty)
                : new ModificacionUI_V2(SinLicencia, "No ha activado una licencia");
        }

        /// <summary>
        /// Tests the licence's time: a licence whose support ended more than diasGracia days ago
        /// refuses (P 3); a reply that refuses already stays as it is.
        /// </summary>
        public static void LicenseTestTime(ModificacionUI_V2 respuesta, int diasGracia)
        {
            if (respuesta.P != 0)
                return;
            LicenceInfoUI licencia = new Common().GetLicenceInfo();
            DateTime fin;
            if (licencia == null)
            {
                respuesta.P = SinLicencia;
                respuesta.Mensaje = "No ha activado una licencia";
            }
            else if (DateTime.TryParse(licencia.SupportEndDate, out fin) && fin.AddDays(diasGracia) < DateTime.Today)
            {
                respuesta.P = SinLicencia;
                respuesta.Mensaje = "La licencia está vencida";
            }
        }

        /// <summary>Gives the reply of a licence that passed its message; a refusal keeps its own.</summary>
        public static void LicenseSetKeyAndMessage(ModificacionUI_V2 respuesta, string mensaje)
        {
            if (respuesta.P == 0)
                respuesta.Mensaje = mensaje;
        }

        /// <summary>Whether the save goes to a database (MainEntities names one), whose use the licence covers.</summary>
        public static bool LicenseCheckConnection(Common common)
        {
            return !string.IsNullOrEmpty(ConfigurationManager.ConnectionStrings["MainEntities"]?.ConnectionString);
        }

        /// <summary>
        /// The licence's verdict on saving the branch: P 0 when a licence is activated and in time,
        /// else the refusal (P 3) with its message.
        /// </summary>
        public static ModificacionUI_V2 GetDllInfo(Common common, Sucursales sucursal)
        {
            ModificacionUI_V2 respuesta = LicenseOpen();
            LicenseTestTime(respuesta, 0);
            return respuesta;
        }

        /// <summary>The context of the save.</summary>
        public static MainEntities objConfig()
        {
            return new MainEntities();
        }

        /// <summary>The client's text of the exception (ExceptionManager.HandleExpception).</summary>
        public static string BuildExceptionMessage(Common common, Exception ex)
        {
            return ExceptionManager.HandleExpception(common, ex);
        }
    }

    /// <summary>The reply of a save, by its code and message (Common.SucursalesSaveChanges.cs).</summary>
    public static class ApplicationServices
    {
        public static ModificacionUI_V2 InitOk(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }
    }
}
