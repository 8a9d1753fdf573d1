using System;
using System.Net.Mail;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The account mail that Common.AuditEmails.PasswordReset.cs (sendEmailPasswordReset) sends through: the service's own
    /// sender, the SMTP server and from-address of the config file's system.net/mailSettings (what
    /// SmtpClient and MailMessage read when none is given).
    /// </summary>
    public class AccountController
    {
        /// <summary>
        /// Mails the new password to the user; answers "code|description": 0 when it was sent,
        /// 1 and the reason when it was not.
        /// </summary>
        public string sendEmail(string to, string toDescription, string password, string customMessage)
        {
            try
            {
                using (MailMessage mensaje = new MailMessage())
                using (SmtpClient client = new SmtpClient())
                {
                    mensaje.To.Add(new MailAddress(to, toDescription));
                    mensaje.Subject = "Restablecimiento de contraseña";
                    mensaje.Body = (string.IsNullOrEmpty(customMessage) ? "" : customMessage + Environment.NewLine + Environment.NewLine)
                        + "Su nueva contraseña es: " + password;
                    client.Send(mensaje);
                }
                return "0|Correo enviado a " + to;
            }
            catch (Exception ex)
            {
                return "1|" + ex.GetBaseException().Message.Replace("|", " ");
            }
        }
    }
}
