/*
 * Three private methods of the partial class Common each send one HTML email per EmailUI entry
 * through the SmtpClient the caller supplies. For each email, Notificacion renders the sender
 * display name, the subject and the body from the caller's templates and tags against a data
 * source. That source is header rows, the email's detachable list, or clinical-history files.
 * Attachments come from module-specific sources, template attachments and the caller's dictionary.
 * After each send, the email's Ids are collected and one Audit_Emails row is saved per Id. An
 * SmtpException ends the whole batch as a FaultException, while any other exception is traced and
 * the loop moves on to the next email.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using System.IO;
using System.Data;
using System.CodeDom;
using System.Diagnostics;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net.Mail;
using Lansazo.Utilidades;
using System.Net.Http;
using Lansazo.General;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public partial class Common    {
        /// <summary>
        /// Returns the Ids of every email whose client.Send returned without throwing. For example,
        /// with emails holding Ids [5,6] and [7], if building the second throws a non-SMTP
        /// exception before sending, the result is [5,6].
        /// </summary>
        private List<int> SendHeaderEmails(List<EmailUI> _emails, Usuarios_Correos _correo, string _asunto, List<Usuarios_CorreosPlantillasTags> _tags, 
            int[] modulos, SmtpClient client, string _cuerpo, string cc, string cco, string _nombreRemitente, Dictionary<byte[], string> adjuntos, string[] parametros)
        {
            IEnumerable<VEncabezados> encabezados;
            string remitente;
            MailAddress de;
            MailMessage mensaje;
            string cuerpo;
            // The only state carried between iterations; the locals above are reassigned for each
            // email.
            List<int> ids = new List<int>();

            foreach (var email in _emails)
            {
                try
                {
                    string _emailTo = email.EmailTo;

                    // The same header rows feed all three Notificacion calls, so the sender name,
                    // subject and body are rendered from identical data.
                    encabezados = GetEncabezados(email.Ids.ToArray());
                    // The sender name and body pass true as the last argument, while the subject
                    // passes false.
                    remitente = Notificacion(_nombreRemitente, encabezados, _tags, true);
                    // An invalid EmailFrom makes MailAddress throw FormatException, which the
                    // general catch logs before skipping this email.
                    de = new MailAddress(_correo.EmailFrom, remitente);
                    cuerpo = Notificacion(_asunto, encabezados, _tags, false);
                    mensaje = new MailMessage();

                    //Archivos Adjuntos
                    string adjuntosStr = "";
                    // Stays empty unless the email groups more than one Id.
                    string varios = "";
                    string destinatarios = "";

                    // Attachments are added in a fixed order: document files, then template files,
                    // then the caller's dictionary. Each byte array is wrapped in a new
                    // MemoryStream, and the dictionary value becomes the file name.
                    foreach (var adj in AdjuntosDocumentos(modulos, email.Ids.ToArray()))
                    {
                        adjuntosStr += $"{adj.Value}\n";
                        Attachment att = new Attachment(new MemoryStream(adj.Key), adj.Value);
                        mensaje.Attachments.Add(att);
                    }

                    // The third argument is fixed at 9 here; the detachable and clinical-history
                    // senders pass 10 and 11.
                    foreach (var adj in AdjuntosPlantillas(modulos, email.Ids.ToArray(), 9))
                    {
                        adjuntosStr += $"{adj.Value}\n";
                        Attachment att = new Attachment(new MemoryStream(adj.Key), adj.Value);
                        mensaje.Attachments.Add(att);
                    }

                    // The caller's attachments go on every email in the batch. Because a byte[]
                    // key compares by reference, two entries with equal content can both appear.
                    foreach (var adj in adjuntos)
                    {
                        adjuntosStr += $"{adj.Value}\n";
                        Attachment att = new Attachment(new MemoryStream(adj.Key), adj.Value);
                        mensaje.Attachments.Add(att);
                    }

                    string body = Notificacion(_cuerpo, encabezados, _tags, true);

                    mensaje.From = de;
                    mensaje.Subject = cuerpo;
                    mensaje.Body = body;
                    mensaje.IsBodyHtml = true;
                    // Builds the recipient text for the audit detail in step with To, CC and BCC.
                    destinatarios = "Para: " + _emailTo;
                    // MailAddressCollection.Add parses a comma-separated list, so one string can
                    // hold several recipients. An empty or malformed value throws and falls to the
                    // general catch.
                    mensaje.To.Add(_emailTo);

                    // CC and BCC are identical for every email in the batch and are skipped when
                    // null or empty.
                    if (!string.IsNullOrEmpty(cc))
                    {
                        mensaje.CC.Add(cc);
                        destinatarios = destinatarios + " CC: " + cc;
                    }

                    if (!string.IsNullOrEmpty(cco))
                    {
                        mensaje.Bcc.Add(cco);
                        destinatarios = destinatarios + " CCO: " + cco;
                    }

                    // Disposing the message also disposes its attachments and their streams, so
                    // the message must not be reused afterwards.
                    client.Send(mensaje);
                    mensaje.Dispose();

                    // Ids are recorded right after the send and before auditing, so they are
                    // returned even if saving the audit later throws.
                    ids.AddRange(email.Ids);

                    // The header is prefixed only when at least one attachment was named.
                    if (!string.IsNullOrEmpty(adjuntosStr))
                        adjuntosStr = "Adjuntos:\n" + adjuntosStr;

                    if (email.Ids.Count > 1)
                        varios = "Envío agrupado de varios documentos";

                    string detalle = string.Concat(destinatarios, "\n", adjuntosStr, "\n", varios, "\nAsunto: ", cuerpo);

                    foreach (var idDocumento in email.Ids)
                    {
                        // Every Id gets its own row with the same detail text. parametros[0], if
                        // present, is converted to the user number, and Convert.ToInt32 throws on
                        // non-numeric text after the mail has already gone out. parametros[1]
                        // supplies the user name, and an empty string is used when it is absent.
                        var audit = new Audit_Emails()
                        {
                            IDDocumento = idDocumento,
                            ProcesoID = (int)EnumProcesos_Lansazo.EmailNotificacion,
                            FechaAuditoria = DateTime.Now,
                            UsuarioEmail = parametros.Length == 0 ? 0 : Convert.ToInt32(parametros[0]),
                            NombreUsuario = parametros.Length > 1 ? parametros[1] : "",
                            Equipo = Environment.MachineName,
                            Detalle = Encoding.UTF8.GetBytes(detalle)
                        };
                        EmailDataAccess.SaveAudit(this, audit);
                    }
                }
                catch (SmtpException smtpe)
                {
                    // Logs the error, then raises a FaultException that stops the remaining
                    // emails. The caller then receives no Ids, including those already sent.
                    Trace.TraceError($"Error: {smtpe.GetBaseException().Message}, StackTrace: {smtpe.StackTrace}");
                    if (smtpe is SmtpException)
                        throw new FaultException($"Error de envío (reenvíe la petición): {smtpe.StackTrace}");
                }
                catch (Exception e)
                {
                    // Any other failure is only traced. If it happens before Send, this email's
                    // Ids are not returned.
                    Trace.TraceError($"Error: {e.GetBaseException().Message}, StackTrace: {e.StackTrace}");
                }
            }

            return ids;
        }


        /// <summary>
        /// Follows the same flow as SendHeaderEmails, but the render data is the email's own
        /// Adjuntos list with no lookup. It adds no per-document files, takes template attachments
        /// with 10 and the caller's adjuprs, and audits under FacturaNotificacionDesprendible.
        /// </summary>
        private List<int> SendDetachableEmails(List<EmailUI> _emails, Usuarios_Correos _correo, string _asunto, List<Usuarios_CorreosPlantillasTags> _tags,
            int[] modulos, SmtpClient client, string _cuerpo, string cc, string cco, string _nombreRemitente, Dictionary<byte[], string> adjuprs, string[] parametros)
        {

            List<EmailDesprendibleUI> adjuntos;
            string remitente;
            MailAddress de;
            MailMessage mensaje;
            string cuerpo;
            List<int> ids = new List<int>();

            foreach (var email in _emails)
            {
                try
                {
                    string _emailTo = email.EmailTo;

                    // ToList gives a list copy of the email's detachable entries, which selects
                    // the Notificacion overload used below.
                    adjuntos = email.Adjuntos.ToList();
                    remitente = Notificacion(_nombreRemitente, adjuntos, _tags, true);
                    de = new MailAddress(_correo.EmailFrom, remitente);
                    cuerpo = Notificacion(_asunto, adjuntos, _tags, false);
                    mensaje = new MailMessage();

                    //Archivos Adjuntos
                    string adjuntosStr = "";
                    string varios = "";
                    string destinatarios = "";

                    // Attachments here are template files first, then the caller's dictionary.
                    foreach (var adj in AdjuntosPlantillas(modulos, email.Ids.ToArray(), 10))
                    {
                        adjuntosStr += $"{adj.Value}\n";
                        Attachment att = new Attachment(new MemoryStream(adj.Key), adj.Value);
                        mensaje.Attachments.Add(att);
                    }

                    foreach (var adj in adjuprs)
                    {
                        adjuntosStr += $"{adj.Value}\n";
                        Attachment att = new Attachment(new MemoryStream(adj.Key), adj.Value);
                        mensaje.Attachments.Add(att);
                    }

                    string body = Notificacion(_cuerpo, adjuntos, _tags, true);

                    mensaje.From = de;
                    mensaje.Subject = cuerpo;
                    mensaje.Body = body;
                    mensaje.IsBodyHtml = true;
                    destinatarios = "Para: " + _emailTo;
                    mensaje.To.Add(_emailTo);

                    if (!string.IsNullOrEmpty(cc))
                    {
                        mensaje.CC.Add(cc);
                        destinatarios = destinatarios + " CC: " + cc;
                    }

                    if (!string.IsNullOrEmpty(cco))
                    {
                        mensaje.Bcc.Add(cco);
                        destinatarios = destinatarios + " CCO: " + cco;
                    }

                    // An SmtpException here ends the batch through the first catch below.
                    client.Send(mensaje);
                    mensaje.Dispose();

                    // Ids are counted as sent before any audit row is written.
                    ids.AddRange(email.Ids);

                    if (!string.IsNullOrEmpty(adjuntosStr))
                        adjuntosStr = "Adjuntos:\n" + adjuntosStr;

                    if (email.Ids.Count > 1)
                        varios = "Envío agrupado de varios documentos";

                    // Uses the same layout as the header sender's detail: recipients, attachment
                    // list, grouping note, then the subject.
                    string detalle = string.Concat(destinatarios, "\n", adjuntosStr, "\n", varios, "\nAsunto: ", cuerpo);

                    foreach (var idDocumento in email.Ids)
                    {
                        // Uses the same audit fields as the header sender, with only the process
                        // identifier changed.
                        var audit = new Audit_Emails()
                        {
                            IDDocumento = idDocumento,
                            ProcesoID = (int)EnumProcesos_Lansazo.FacturaNotificacionDesprendible,
                            FechaAuditoria = DateTime.Now,
                            UsuarioEmail = parametros.Length == 0 ? 0 : Convert.ToInt32(parametros[0]),
                            NombreUsuario = parametros.Length > 1 ? parametros[1] : "",
                            Equipo = Environment.MachineName,
                            Detalle = Encoding.UTF8.GetBytes(detalle)
                        };
                        EmailDataAccess.SaveAudit(this, audit);
                    }
                }
                catch (SmtpException smtpe)
                {
                    // Converts the SMTP failure into a FaultException, which abandons the emails
                    // not yet processed.
                    Trace.TraceError($"Error: {smtpe.GetBaseException().Message}, StackTrace: {smtpe.StackTrace}");
                    if (smtpe is SmtpException)
                        throw new FaultException($"Error de envío (reenvíe la petición): {smtpe.StackTrace}");
                }
                catch (Exception e)
                {
                    // Logs the failure and skips this email, so later entries are still attempted.
                    Trace.TraceError($"Error: {e.GetBaseException().Message}, StackTrace: {e.StackTrace}");
                }
            }

            return ids;
        }

        /// <summary>
        /// Follows the same flow as SendHeaderEmails, but renders from clinical-history files
        /// looked up by IDHistoriaClinica. It attaches the clinical-history files for the Ids, then
        /// template attachments with 11, then the caller's dictionary, and audits under
        /// NotificacionHistoriaClinica.
        /// </summary>
        private List<int> SendClinicalHistoryEmails(List<EmailUI> _emails, Usuarios_Correos _correo, string _asunto, List<Usuarios_CorreosPlantillasTags> _tags,
            int[] modulos, SmtpClient client, string _cuerpo, string cc, string cco, string _nombreRemitente, Dictionary<byte[], string> adjuntos, string[] parametros)
        {
            IEnumerable<VHistoriaClinica_Email> archivos;
            string remitente;
            MailAddress de;
            MailMessage mensaje;
            string cuerpo;
            List<int> ids = new List<int>();

            foreach (var email in _emails)
            {
                try
                {
                    string _emailTo = email.EmailTo;

                    // The render data is looked up by the single IDHistoriaClinica, whereas the
                    // attachments below are looked up by the Ids list.
                    archivos = getArchivos(email.IDHistoriaClinica);
                    remitente = Notificacion(_nombreRemitente, archivos, _tags, true);
                    de = new MailAddress(_correo.EmailFrom, remitente);
                    cuerpo = Notificacion(_asunto, archivos, _tags, false);
                    mensaje = new MailMessage();

                    //Archivos Adjuntos
                    string adjuntosStr = "";
                    string varios = "";
                    string destinatarios = "";

                    // The clinical-history files come first, ahead of the template and caller
                    // attachments.
                    foreach (var adj in AdjuntosHistoriaClinica(modulos, email.Ids.ToArray()))
                    {
                        adjuntosStr += $"{adj.Value}\n";
                        Attachment att = new Attachment(new MemoryStream(adj.Key), adj.Value);
                        mensaje.Attachments.Add(att);
                    }

                    // The fixed argument 11 separates this sender's template lookup from those
                    // using 9 and 10.
                    foreach (var adj in AdjuntosPlantillas(modulos, email.Ids.ToArray(), 11))
                    {
                        adjuntosStr += $"{adj.Value}\n";
                        Attachment att = new Attachment(new MemoryStream(adj.Key), adj.Value);
                        mensaje.Attachments.Add(att);
                    }

                    foreach (var adj in adjuntos)
                    {
                        adjuntosStr += $"{adj.Value}\n";
                        Attachment att = new Attachment(new MemoryStream(adj.Key), adj.Value);
                        mensaje.Attachments.Add(att);
                    }

                    string body = Notificacion(_cuerpo, archivos, _tags, true);

                    mensaje.From = de;
                    mensaje.Subject = cuerpo;
                    mensaje.Body = body;
                    mensaje.IsBodyHtml = true;
                    destinatarios = "Para: " + _emailTo;
                    mensaje.To.Add(_emailTo);

                    if (!string.IsNullOrEmpty(cc))
                    {
                        mensaje.CC.Add(cc);
                        destinatarios = destinatarios + " CC: " + cc;
                    }

                    if (!string.IsNullOrEmpty(cco))
                    {
                        mensaje.Bcc.Add(cco);
                        destinatarios = destinatarios + " CCO: " + cco;
                    }

                    // The send is synchronous; disposing the message afterwards also releases the
                    // attachment streams.
                    client.Send(mensaje);
                    mensaje.Dispose();

                    // Sent Ids are recorded even when the audit loop below fails.
                    ids.AddRange(email.Ids);

                    if (!string.IsNullOrEmpty(adjuntosStr))
                        adjuntosStr = "Adjuntos:\n" + adjuntosStr;

                    if (email.Ids.Count > 1)
                        varios = "Envío agrupado de varios documentos";

                    string detalle = string.Concat(destinatarios, "\n", adjuntosStr, "\n", varios, "\nAsunto: ", cuerpo);

                    // One audit row is written per Id, and every row for this email shares the
                    // same detail bytes.
                    foreach (var idDocumento in email.Ids)
                    {
                        var audit = new Audit_Emails()
                        {
                            IDDocumento = idDocumento,
                            ProcesoID = (int)EnumProcesos_Lansazo.NotificacionHistoriaClinica,
                            FechaAuditoria = DateTime.Now,
                            UsuarioEmail = parametros.Length == 0 ? 0 : Convert.ToInt32(parametros[0]),
                            NombreUsuario = parametros.Length > 1 ? parametros[1] : "",
                            Equipo = Environment.MachineName,
                            Detalle = Encoding.UTF8.GetBytes(detalle)
                        };
                        EmailDataAccess.SaveAudit(this, audit);
                    }
                }
                catch (SmtpException smtpe)
                {
                    // Reports the SMTP failure to the service caller as a fault and ends the loop.
                    Trace.TraceError($"Error: {smtpe.GetBaseException().Message}, StackTrace: {smtpe.StackTrace}");
                    if (smtpe is SmtpException)
                        throw new FaultException($"Error de envío (reenvíe la petición): {smtpe.StackTrace}");
                }
                catch (Exception e)
                {
                    // Non-SMTP errors are traced and the loop continues with the next email.
                    Trace.TraceError($"Error: {e.GetBaseException().Message}, StackTrace: {e.StackTrace}");
                }
            }

            // Lists the Ids of emails sent before the loop ended, in the same order as the input
            // emails.
            return ids;
        }
    }
}
