/*
 * Each of the three methods sends one templated HTML email per EmailUI entry through the caller's
 * SmtpClient, then writes one audit row for every id grouped in that entry. For each entry it
 * loads data rows (account statement rows, prospects or tickets), fills the sender name, body and
 * subject through ReplaceTags, attaches generated documents and then the shared extra attachments,
 * adds optional CC and BCC, and sends. Any failure in an entry is logged and the loop goes on to
 * the next entry. An SmtpException is the one exception: it is rethrown as a FaultException, which
 * ends the whole batch and discards the ids gathered so far.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel;
using System.Text;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		/// <summary>
		/// Returns the ids of entries whose message was sent; filtroConsulta and filtroCorte go
		/// straight to GetEstadoCuentaFechaCorte, and documents are requested with kind 1.
		/// </summary>
		private List<int> SendAccountStatements(List<EmailUI> emails, Usuarios_Correos correo, string plantillaCuerpo, List<Usuarios_CorreosPlantillasTags> tags, int[] idsFormatos,
			SmtpClient smtpClient, string plantillaAsunto, string copia, string copiaOculta, string plantillaRemitente, string filtroCorte, string filtroConsulta, Dictionary<byte[], string> adjuntosExtra, string[] datos)
		{
			// Ids are added only after Send returns, so entries that failed before sending never
			// appear here.
			List<int> idProceso = new List<int>();
			foreach (EmailUI email_ in emails)
			{
				// A new target per entry lets its Matches method serve as the Where predicate over
				// the rows loaded for that entry's location.
				AccountStatementTarget target = new AccountStatementTarget();
				target.Email = email_;
				try
				{
					string email = target.Email.Email;
					// Rows are fetched for the whole location and narrowed in memory, so only rows
					// accepted by target.Matches reach the templates.
					List<GetEstadoCuentaFechaCorte_Result> estadoCuenta = this.GetEstadoCuentaFechaCorte(filtroConsulta, target.Email.IdLocacion, ResourceStrings.Get(25996), ResourceStrings.Get(60465), ResourceStrings.Get(3535), filtroCorte,
						null, null, null, null, null, null, null, false, null).Where(target.Matches).ToList();
					string cuerpo = plantillaCuerpo;
					// The same rows feed the sender, body and subject templates; sender and
					// subject pass true as the last ReplaceTags argument, the body passes false.
					string remitente = this.ReplaceTags(plantillaRemitente, estadoCuenta, tags, true);

					// MailAddress throws FormatException on a malformed account address; that is
					// not an SmtpException, so the entry is only logged and skipped.
					MailAddress size = new MailAddress(correo.Correo, remitente);

					MailMessage _mssg = new MailMessage();

					string mBody = this.ReplaceTags(cuerpo, estadoCuenta, tags, false);

					// Each byte array is wrapped in its own MemoryStream; since byte[] keys
					// compare by reference, two files with equal content still count as separate
					// entries.
					Dictionary<byte[], string> pdfs = this.GetDocumentAttachments(idsFormatos, target.Email.Ids.ToArray(), 1);

					string adjuntos = "";
					string nota = "";
					string destinatarios = "";
					foreach (KeyValuePair<byte[], string> el in pdfs)
					{
						Attachment item = new Attachment(new MemoryStream(el.Key), el.Value);
						_mssg.Attachments.Add(item);
						// The summary grows as name plus separator per file, e.g. files "a" and
						// "b" give "a" + sep + "b" + sep.
						adjuntos = string.Concat(adjuntos, el.Value, ResourceStrings.Get(28687));
					}

					// The extra attachments are the same for every recipient; their arrays are
					// reused, but each message gets fresh streams.
					foreach (KeyValuePair<byte[], string> el in adjuntosExtra)
					{
						Attachment item = new Attachment(new MemoryStream(el.Key), el.Value);
						_mssg.Attachments.Add(item);
						adjuntos = string.Concat(adjuntos, el.Value, ResourceStrings.Get(28687));
					}

					string _subject = this.ReplaceTags(plantillaAsunto, estadoCuenta, tags, true);

					// To.Add parses the address text, so a bad recipient throws FormatException
					// and skips this entry without ending the batch.
					_mssg.To.Add(email);
					_mssg.IsBodyHtml = true;
					_mssg.Body = mBody;
					_mssg.From = size;
					_mssg.Subject = _subject;
					destinatarios = string.Concat(ResourceStrings.Get(60479), email);

					// A single copy string may hold several comma-separated addresses, which
					// MailAddressCollection.Add accepts.
					if (!string.IsNullOrEmpty(copia))
					{
						_mssg.CC.Add(copia);
						destinatarios = string.Concat(destinatarios, ResourceStrings.Get(60367), copia);
					}

					if (!string.IsNullOrEmpty(copiaOculta))
					{
						_mssg.Bcc.Add(copiaOculta);
						destinatarios = string.Concat(destinatarios, ResourceStrings.Get(60381), copiaOculta);
					}

					smtpClient.Send(_mssg);
					// Disposing the message also disposes its attachments and their MemoryStreams.
					_mssg.Dispose();
					// Ids are recorded before the audit rows are written, so a later failure in
					// the audit block still leaves them in the result.
					idProceso.AddRange(target.Email.Ids);

					// The attachment heading is prefixed only when at least one file was attached.
					if (!string.IsNullOrEmpty(adjuntos))
					{
						adjuntos = string.Concat(ResourceStrings.Get(60402), adjuntos);
					}

					// The note is added only when one address covers more than one id, e.g. an
					// entry with ids {4, 9}.
					if (target.Email.Ids.Count > 1)
					{
						nota = ResourceStrings.Get(60306);
					}

					// Audit text is recipients, separator, attachment list, separator, note,
					// separator, then the sent body.
					string[] pacific = new string[7];
					pacific[0] = destinatarios;
					pacific[1] = ResourceStrings.Get(60333);
					pacific[2] = adjuntos;
					pacific[3] = ResourceStrings.Get(60333);
					pacific[4] = nota;
					pacific[5] = ResourceStrings.Get(60342);
					pacific[6] = mBody;
					string str = string.Concat(pacific);

					// One audit row per id, all sharing the same text and the same run-time
					// description code.
					foreach (int idMedio in target.Email.Ids)
					{
						Audit_Emails audit_ = new Audit_Emails();
						audit_.IdLocacion = idMedio;
						audit_.Descripcion = Lookup.GetInt(243);
						audit_.FechaHora = DateTime.Now;
						// datos[0] must parse as an integer when present, or int.Parse throws
						// after the mail was already sent; an empty array gives 0, and a missing
						// second item falls back to a resource string.
						audit_.Proveedor = datos.Length != 0 ? int.Parse(datos[0]) : 0;
						audit_.Servidor = datos.Length > 1 ? datos[1] : ResourceStrings.Get(60351);
						audit_.Ambiente = Environment.MachineName;
						audit_.Error = Encoding.UTF8.GetBytes(str);
						Audit_Emails audit = audit_;
						this.SaveAuditEmail(audit);
					}
				}
				catch (Exception exc)
				{
					ErrorLogger.Write(string.Concat(ResourceStrings.Get(23269), exc.GetBaseException().Message, ResourceStrings.Get(23274), exc.StackTrace));
					// Only SMTP failures stop the batch, because later sends on the same client
					// are likely to fail the same way; the FaultException carries the stack trace
					// to the service caller.
					if (exc is SmtpException)
					{
						throw new FaultException(string.Concat(ResourceStrings.Get(60224), exc.StackTrace));
					}
				}
			}
			return idProceso;
		}

		/// <summary>
		/// Same flow as the statement sender, but the rows are prospects loaded directly by the
		/// entry's ids, with no extra filter.
		/// </summary>
		private List<int> SendProspectEmails(List<EmailUI> emails, Usuarios_Correos correo, string plantillaCuerpo, List<Usuarios_CorreosPlantillasTags> tags, int[] idsFormatos,
			SmtpClient smtpClient, string plantillaAsunto, string copia, string copiaOculta, string plantillaRemitente, Dictionary<byte[], string> adjuntosExtra, string[] datos)
		{
			List<int> proceso = new List<int>();
			foreach (EmailUI email_ in emails)
			{
				try
				{
					string email = email_.Email;
					IEnumerable<VProspectos> prospecto = this.GetProspectos(email_.Ids.ToArray());
					string cuerpo = plantillaCuerpo;
					string remitente = this.ReplaceTags(plantillaRemitente, prospecto, tags, true);
					MailAddress size = new MailAddress(correo.Correo, remitente);
					MailMessage _mssg = new MailMessage();
					string mBody = this.ReplaceTags(cuerpo, prospecto, tags, false);

					// Attachment order is prospect files, then documents of kind 2, then the
					// shared extras.
					Dictionary<byte[], string> pdfs = this.GetProspectAttachments(idsFormatos, email_.Ids.ToArray());

					string adjuntos = "";
					string nota = "";
					string destinatarios = "";
					foreach (KeyValuePair<byte[], string> el in pdfs)
					{
						Attachment pdf = new Attachment(new MemoryStream(el.Key), el.Value);
						_mssg.Attachments.Add(pdf);
						adjuntos = string.Concat(adjuntos, el.Value, ResourceStrings.Get(28687));
					}

					// GetDocumentAttachments runs inline here; like every call in this try block,
					// its failure skips the entry.
					foreach (KeyValuePair<byte[], string> el in this.GetDocumentAttachments(idsFormatos, email_.Ids.ToArray(), 2))
					{
						Attachment pdf = new Attachment(new MemoryStream(el.Key), el.Value);
						_mssg.Attachments.Add(pdf);
						adjuntos = string.Concat(adjuntos, el.Value, ResourceStrings.Get(28687));
					}

					foreach (KeyValuePair<byte[], string> el in adjuntosExtra)
					{
						Attachment pdf = new Attachment(new MemoryStream(el.Key), el.Value);
						_mssg.Attachments.Add(pdf);
						adjuntos = string.Concat(adjuntos, el.Value, ResourceStrings.Get(28687));
					}

					string _subject = this.ReplaceTags(plantillaAsunto, prospecto, tags, true);

					_mssg.To.Add(email);
					_mssg.IsBodyHtml = true;
					_mssg.Body = mBody;
					_mssg.From = size;
					_mssg.Subject = _subject;
					destinatarios = string.Concat(ResourceStrings.Get(60479), email);

					if (!string.IsNullOrEmpty(copia))
					{
						_mssg.CC.Add(copia);
						destinatarios = string.Concat(destinatarios, ResourceStrings.Get(60367), copia);
					}

					if (!string.IsNullOrEmpty(copiaOculta))
					{
						_mssg.Bcc.Add(copiaOculta);
						destinatarios = string.Concat(destinatarios, ResourceStrings.Get(60381), copiaOculta);
					}

					smtpClient.Send(_mssg);
					_mssg.Dispose();
					// As in the statement sender, ids count as processed once Send returns, before
					// the audit rows are saved.
					proceso.AddRange(email_.Ids);

					if (!string.IsNullOrEmpty(adjuntos))
					{
						adjuntos = string.Concat(ResourceStrings.Get(60402), adjuntos);
					}

					if (email_.Ids.Count > 1)
					{
						nota = ResourceStrings.Get(60306);
					}

					string[] datos1 = new string[7];
					datos1[0] = destinatarios;
					datos1[1] = ResourceStrings.Get(60333);
					datos1[2] = adjuntos;
					datos1[3] = ResourceStrings.Get(60333);
					datos1[4] = nota;
					datos1[5] = ResourceStrings.Get(60342);
					datos1[6] = mBody;
					string str = string.Concat(datos1);

					foreach (int idMedio2 in email_.Ids)
					{
						Audit_Emails audit_ = new Audit_Emails();
						audit_.IdLocacion = idMedio2;
						// The description code differs per method (243, 244 and 245), so audit
						// rows from each sender can be told apart.
						audit_.Descripcion = Lookup.GetInt(244);
						audit_.FechaHora = DateTime.Now;
						// A non-numeric first item makes int.Parse throw after sending; the entry
						// is then logged but its ids stay in the result.
						audit_.Proveedor = datos.Length != 0 ? int.Parse(datos[0]) : 0;
						audit_.Servidor = datos.Length > 1 ? datos[1] : ResourceStrings.Get(60351);
						audit_.Ambiente = Environment.MachineName;
						audit_.Error = Encoding.UTF8.GetBytes(str);
						Audit_Emails audit = audit_;
						this.SaveAuditEmail(audit);
					}
				}
				catch (Exception exc)
				{
					ErrorLogger.Write(string.Concat(ResourceStrings.Get(23269), exc.GetBaseException().Message, ResourceStrings.Get(23274), exc.StackTrace));
					if (exc is SmtpException)
					{
						throw new FaultException(string.Concat(ResourceStrings.Get(60224), exc.StackTrace));
					}
				}
			}
			return proceso;
		}

		/// <summary>
		/// Here the sender account is email, the tag list is hasValue and the audit settings array
		/// is medios; documents are requested with kind 3.
		/// </summary>
		private List<int> SendTicketEmails(List<EmailUI> correos, Usuarios_Correos email, string plantillaCuerpo, List<Usuarios_CorreosPlantillasTags> hasValue, int[] idsFormatos,
			SmtpClient smtpClient, string plantillaAsunto, string copia, string copiaOculta, string plantillaRemitente, Dictionary<byte[], string> adjuntosExtra, string[] medios)
		{
			List<int> proceso = new List<int>();
			foreach (EmailUI email_ in correos)
			{
				// The filter object works like AccountStatementTarget: it holds the entry so that
				// Matches can test each ticket against it.
				EmailTicketFilter filter = new EmailTicketFilter();
				filter.Email = email_;
				try
				{
					string destinatario = filter.Email.Email;
					// Documents are fetched before the tickets, so a failing document lookup skips
					// the entry before any template work.
					Dictionary<byte[], string> documentos = this.GetDocumentAttachments(idsFormatos, filter.Email.Ids.ToArray(), 3);

					// Tickets are loaded for the entry's location and narrowed by filter.Matches
					// before tag replacement.
					List<VTickets> subject = this.GetTickets(filter.Email.IdLocacion).Where(filter.Matches).ToList();
					string cuerpo = plantillaCuerpo;
					string mBody = this.ReplaceTags(cuerpo, subject, hasValue, false);
					string remitente = this.ReplaceTags(plantillaRemitente, subject, hasValue, true);
					MailAddress email2 = new MailAddress(email.Correo, remitente);
					MailMessage _mssg = new MailMessage();
					string adjuntos = "";
					string nota = "";
					string destinatarios = "";
					foreach (KeyValuePair<byte[], string> el in documentos)
					{
						Attachment pdf = new Attachment(new MemoryStream(el.Key), el.Value);
						_mssg.Attachments.Add(pdf);
						adjuntos = string.Concat(adjuntos, el.Value, ResourceStrings.Get(28687));
					}

					foreach (KeyValuePair<byte[], string> el in adjuntosExtra)
					{
						Attachment pdfM = new Attachment(new MemoryStream(el.Key), el.Value);
						_mssg.Attachments.Add(pdfM);
						adjuntos = string.Concat(adjuntos, el.Value, ResourceStrings.Get(28687));
					}

					string tAsunto = this.ReplaceTags(plantillaAsunto, subject, hasValue, true);

					_mssg.To.Add(destinatario);
					_mssg.IsBodyHtml = true;
					_mssg.From = email2;
					_mssg.Subject = tAsunto;
					destinatarios = string.Concat(ResourceStrings.Get(60479), destinatario);

					if (!string.IsNullOrEmpty(copia))
					{
						_mssg.CC.Add(copia);
						destinatarios = string.Concat(destinatarios, ResourceStrings.Get(60367), copia);
					}

					if (!string.IsNullOrEmpty(copiaOculta))
					{
						_mssg.Bcc.Add(copiaOculta);
						destinatarios = string.Concat(destinatarios, ResourceStrings.Get(60381), copiaOculta);
					}

					// The body is set after the recipients here, which works the same because only
					// the state at Send matters.
					_mssg.Body = mBody;

					smtpClient.Send(_mssg);
					_mssg.Dispose();
					proceso.AddRange(filter.Email.Ids);

					if (!string.IsNullOrEmpty(adjuntos))
					{
						adjuntos = string.Concat(ResourceStrings.Get(60402), adjuntos);
					}

					if (filter.Email.Ids.Count > 1)
					{
						nota = ResourceStrings.Get(60306);
					}

					string[] detalle = new string[7];
					detalle[0] = destinatarios;
					detalle[1] = ResourceStrings.Get(60333);
					detalle[2] = adjuntos;
					detalle[3] = ResourceStrings.Get(60333);
					detalle[4] = nota;
					detalle[5] = ResourceStrings.Get(60342);
					detalle[6] = mBody;
					string str = string.Concat(detalle);

					foreach (int medio in filter.Email.Ids)
					{
						Audit_Emails audit_ = new Audit_Emails();
						audit_.IdLocacion = medio;
						audit_.Descripcion = Lookup.GetInt(245);
						audit_.FechaHora = DateTime.Now;
						// The same parsing rules apply as in the other senders: no items give
						// provider 0, and one item gives the default server text.
						audit_.Proveedor = medios.Length != 0 ? int.Parse(medios[0]) : 0;
						audit_.Servidor = medios.Length > 1 ? medios[1] : ResourceStrings.Get(60351);
						audit_.Ambiente = Environment.MachineName;
						audit_.Error = Encoding.UTF8.GetBytes(str);
						Audit_Emails audit = audit_;
						this.SaveAuditEmail(audit);
					}
				}
				catch (Exception exception)
				{
					ErrorLogger.Write(string.Concat(ResourceStrings.Get(23269), exception.GetBaseException().Message, ResourceStrings.Get(23274), exception.StackTrace));
					if (exception is SmtpException)
					{
						// As in the other senders, an SMTP failure aborts every remaining entry,
						// and the ids already collected are lost to the caller.
						throw new FaultException(string.Concat(ResourceStrings.Get(60224), exception.StackTrace));
					}
				}
			}
			return proceso;
		}
	}
}
