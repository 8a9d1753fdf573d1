/*
 * Builds and sends one HTML message per recipient through the supplied SmtpClient, and then writes
 * an audit row for each recipient id through AddAuditEmailsOnFullSave. replaceTags fills the
 * sender name, subject and body from templates, using each recipient's tax rows. Stored documents
 * and the template images are attached to each message. replaceTagsOnWebBrowser renders a template
 * without sending anything: it keeps only the tags that an EmailFilterGroup accepts and picks the
 * data rows for replaceTags by send type.
 */
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns the ids from every recipient whose message went out, in send order; recipients
        /// that failed before the send contribute nothing.
        /// </summary>
        private List<int> SendEmails(List<EmailUI> mailItems, Usuarios_Correos itemUse, string plantillaCuerpo, List<Usuarios_CorreosPlantillasTags> tagsListUse, int[] idEmps, System.Net.Mail.SmtpClient smtp, string plantillaAsunto, string cc, string bcc, string plantillaRemitente, Dictionary<byte[], string> plantillaAgregarImagen, string[] datosAuditoria)
        {
            // These are declared once but reassigned for every recipient, so no message content
            // carries over between iterations.
            List<ImpuestoUI> taxses = null;
            string from = null;
            System.Net.Mail.MailAddress fromMail = null;
            System.Net.Mail.MailMessage mailMessage = null;

            List<int> idsAuditEmailsbyEmail = new List<int>();
            foreach (EmailUI mail in mailItems)
            {
                try
                {
                    string mailToUse = mail.Email;

                    string UserName = "";
                    string errorSenSmtp = "";
                    string attachmentNames = "";

                    string on = null;

                    string header = null;

                    // A null mail.taxes throws here; the catch below logs it and moves on to the
                    // next recipient.
                    taxses = mail.taxes.ToList();
                    from = this.replaceTags(plantillaRemitente, taxses, tagsListUse, true);
                    fromMail = new System.Net.Mail.MailAddress(itemUse.correoMostrarMail, from);

                    mailMessage = new System.Net.Mail.MailMessage();

                    on = this.replaceTags(plantillaCuerpo, taxses, tagsListUse, false);

                    System.Net.Mail.Attachment attachment;
                    // Each stored document arrives as content bytes keyed to a file name. It is
                    // wrapped in a MemoryStream and attached under that name.
                    foreach (KeyValuePair<byte[], string> document in this.GetEmailAttachments(idEmps, mail.ids.ToArray(), 7))
                    {
                        attachment = new System.Net.Mail.Attachment(new System.IO.MemoryStream(document.Key), document.Value);
                        mailMessage.Attachments.Add(attachment);
                        attachmentNames = string.Concat(attachmentNames, document.Value, ", ");
                    }

                    // The same template images are added to every recipient's message, after that
                    // recipient's own documents.
                    foreach (KeyValuePair<byte[], string> imageAsset in plantillaAgregarImagen)
                    {
                        attachment = new System.Net.Mail.Attachment(new System.IO.MemoryStream(imageAsset.Key), imageAsset.Value);
                        mailMessage.Attachments.Add(attachment);
                        attachmentNames = string.Concat(attachmentNames, imageAsset.Value, ", ");
                    }

                    header = this.replaceTags(plantillaAsunto, taxses, tagsListUse, true);

                    mailMessage.IsBodyHtml = true;
                    mailMessage.Subject = header;
                    mailMessage.Body = on;
                    mailMessage.From = fromMail;
                    mailMessage.To.Add(mailToUse);
                    UserName = string.Concat("TO: ", mailToUse);

                    // cc and bcc are single strings added as given, so several addresses must
                    // already be in a form that MailAddressCollection.Add accepts.
                    if (!string.IsNullOrWhiteSpace(cc))
                    {
                        mailMessage.CC.Add(cc);
                        UserName = string.Concat(UserName, " CC: ", cc);
                    }
                    if (!string.IsNullOrWhiteSpace(bcc))
                    {
                        mailMessage.Bcc.Add(bcc);
                        UserName = string.Concat(UserName, " BCC: ", bcc);
                    }

                    // If sending throws, the ids are not collected and no audit rows are written
                    // for this recipient.
                    smtp.Send(mailMessage);

                    mailMessage.Dispose();
                    idsAuditEmailsbyEmail.AddRange(mail.ids);

                    // For example, "a.pdf" and "logo.png" give "ADJUNTOS: a.pdf, logo.png, " with
                    // the trailing separator kept.
                    if (!string.IsNullOrWhiteSpace(attachmentNames))
                    {
                        attachmentNames = string.Concat("ADJUNTOS: ", attachmentNames);
                    }

                    // This marker goes into the audit text only when one message covered several
                    // ids.
                    if (mail.ids.Count > 1)
                    {
                        errorSenSmtp = "MRD-SMTP";
                    }

                    // The audit text is the recipients line, then the attachment list, then the
                    // marker, then the rendered body, each separated by blank lines.
                    string mailBodyToSave = string.Concat(new string[] { UserName, "\n\n", attachmentNames, "\n\n", errorSenSmtp, "\n\nMAIL BODY: ", on });

                    // Each id gets its own audit row with identical text. For ids {5, 9}, two rows
                    // share one body containing "MRD-SMTP".
                    foreach (int id in mail.ids)
                    {
                        Audit_Emails auditItemEmail = new Audit_Emails();

                        auditItemEmail.id_tercero = id;
                        auditItemEmail.enviomasivo_motivo_plantilla = Lookup.GetInt(248);
                        auditItemEmail.fecha_creacion_registro_eps = DateTime.Now;
                        // A non-numeric first entry makes int.Parse throw after the message was
                        // sent and its ids were recorded, so audit rows for the remaining ids are
                        // skipped.
                        auditItemEmail.id_emp = datosAuditoria.Length != 0 ? int.Parse(datosAuditoria[0]) : 0;
                        auditItemEmail.enviomasivo_motivo_tipo_documento = datosAuditoria.Length > 1 ? datosAuditoria[1] : "DESCONOCIDA";
                        auditItemEmail.enviomasivo_localizacion_ip = Environment.MachineName;
                        auditItemEmail.html = System.Text.Encoding.UTF8.GetBytes(mailBodyToSave);
                        this.AddAuditEmailsOnFullSave(auditItemEmail);
                    }
                }
                catch (Exception ex)
                {
                    // Other exceptions are only written to the console, and the loop continues. An
                    // SmtpException ends the whole run, so later recipients are not attempted.
                    Console.WriteLine(string.Concat("ERROR Envia-> MENSAJE: ", ex.GetBaseException().Message, "\nMétodo: ", ex.StackTrace));
                    if (ex is System.Net.Mail.SmtpException)
                        throw new Exception("ERROR AL ENVIAR CONTROL: " + ex.StackTrace);
                }
            }

            return idsAuditEmailsbyEmail;
        }

        /// <summary>
        /// Returns the template with its tags replaced for one recipient. The send type decides
        /// both which tags apply and which records supply the values.
        /// </summary>
        public String replaceTagsOnWebBrowser(EmailUI mail, int idTipoEnvio, String plantilla, String idemps = "0", String fechaFin = "01/01/2000")
        {
            EmailFilterGroup inf = new EmailFilterGroup();
            inf.Value30 = plantilla;
            inf.Email = mail;

            List<Usuarios_CorreosPlantillasTags> tagsList = this.getTagsByTipoPlantillaID(idTipoEnvio);
            String temp = String.Empty;

            // Only tags that the filter group accepts for this template and recipient are passed
            // to replaceTags.
            List<Usuarios_CorreosPlantillasTags> tagsListUse = tagsList.Where(inf.MatchesTag).ToList();

            // Types 1, 3 and 6 look up rows by mail.id_tercero and filter them through the group.
            // Types 2 and 4 look up rows by every id in mail.ids. Types 5 and 7 use data already
            // carried on mail.
            switch (idTipoEnvio)
            {
                case 1:
                    // fechaFin and idemps are passed through as strings; the defaults apply when
                    // the caller omits them.
                    List<GetEstadoCuentaFechaCorte_Result> lstGetEstadoCuentaFechaCorte_Resul = this.GetEstadoCuentaFechaCorte(fechaFin, mail.id_tercero, "0", "Z", "SNRx", idemps, null, null, null, null, null, null, null, false, null).Where(inf.MatchesAccount).ToList<GetEstadoCuentaFechaCorte_Result>();
                    temp = this.replaceTags(inf.Value30, lstGetEstadoCuentaFechaCorte_Resul, tagsListUse, false);
                    break;
                case 2:
                    IEnumerable<VProspectos> _Prospectos = this.GetProspectosxIdTercero_IPSMaster(mail.ids.ToArray());
                    temp = this.replaceTags(inf.Value30, _Prospectos, tagsListUse, false);
                    break;

                case 3:
                    List<VTickets> lstVTickets = this.GetVTicketsByTerceroId(mail.id_tercero).Where(inf.MatchesTicket).ToList<VTickets>();
                    temp = this.replaceTags(inf.Value30, lstVTickets, tagsListUse, false);
                    break;
                case 4:
                    IEnumerable<VEncabezados> lstEncabezados = this.GetTicketsHistorialAbonosPorTerceroId(mail.ids.ToArray());
                    temp = this.replaceTags(inf.Value30, lstEncabezados, tagsListUse, false);
                    break;
                case 5:
                    List<EmailDesprendibleUI> lstEmailDesprendible = mail.emailDataTag;
                    string est = inf.Value30;
                    temp = this.replaceTags(est, lstEmailDesprendible, tagsListUse, false);
                    break;
                case 6:
                    List<VHistoriaClinica_Email> lstVHistoriaClinica = this.GetHistoriaClinicasPorTerceroId(mail.id_tercero).Where(inf.MatchesHistory).ToList<VHistoriaClinica_Email>();
                    string eos = inf.Value30;
                    temp = this.replaceTags(eos, lstVHistoriaClinica, tagsListUse, false);
                    break;

                case 7:
                    List<ImpuestoUI> lstEmailEstadoCuentaNivelDetalleUI = mail.taxes;

                    temp = this.replaceTags(inf.Value30, lstEmailEstadoCuentaNivelDetalleUI, tagsListUse, false);
                    break;
                // An unknown type gives a message such as "8ORDEN DESCONOCIDA", with no space
                // after the number.
                default:
                    throw new Exception(idTipoEnvio + "ORDEN DESCONOCIDA");
            }

            return temp;
        }
    }
}
