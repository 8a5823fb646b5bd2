/*
 * Delivers one queued Email record through an SMTP server or an HTTP sender picked from
 * EmailSettings.SmtpServers, and records the result on the record. SendEmailAsync first checks the
 * sent and expiry state. It then builds the MIME message with BuildMimeMessage and asks
 * DetermineSmtpServerAsync for a server index. It sends either once or once per recipient, and
 * finally schedules a retry or saves success. DetermineSmtpServerAsync ranks enabled servers, then
 * creates, connects and authenticates cached clients through ConnectClientAsync, reporting
 * failures as negative numbers. Three dictionaries are shared across calls on one instance: cached
 * SMTP clients by server index, prepared HTTP senders, and freeze times; Dispose releases the SMTP
 * clients.
 */
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;

namespace EVDEFEN.Mailer
{
	using BrivoLio;
	using BrivoLio.Settings;
	using BelbeRix;
	using Http;
	using Mail;
	using Mail.System;
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography.X509Certificates;
	using System.Threading;
	using System.Threading.Tasks;
	using MailKit.Net.Smtp;
	using MailKit.Security;
	using MimeKit;
	using MimeKit.Text;
	using MimeKit.Utils;
	using Serilog;
	using System.Linq;

	/// <summary>
	/// Send email
	/// </summary>
	public class SmtpSender : IDisposable
	{
		/// <summary>
		/// Send email
		/// </summary>
		public async Task SendEmailAsync(DataContext context, Email email, CancellationToken ct)
		{
			var logger = Log.Logger.ForContext(typeof(SmtpSender));
			// Records already delivered are left untouched and not saved again.
			if (email.IsSent)
			{
				return;
			}

			// A TermTime in the past means the message is no longer wanted; the method returns
			// without counting an attempt or saving.
			var ste = email.TermTime;
			if (ste.HasValue && ste < DateTime.UtcNow)
			{
				logger.Information("Message {EmailId} is expired and will be rejected", email.EmailId);
				return;
			}

			// The attempt is counted before anything can fail, so every pass moves SendCount
			// toward the maximum checked at the end, which also sets the retry delay.
			++email.SendCount;
			email.Sent = DateTime.UtcNow;

			// These are declared outside the try so the catch blocks can freeze and drop the
			// chosen server; -1 remains when a failure happens before a server is chosen.
			var clientIndex = -1;
			SmtpServerInfo candidate = null;
			HttpServerInfo httpClient = null;

			try
			{
				// If the address set is not usable, SendCount is pinned to int.MaxValue, which the
				// final block treats as never to be rescheduled, and the problem is reported
				// through NotifyAsync.
				var sendAddresses = await EmailAddresses.BuildSendAddressesAsync(context, email, ct).ConfigureAwait(false);
				if (!sendAddresses.IsOk)
				{
					email.SendCount = int.MaxValue;
					await email.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
					await sendAddresses.NotifyAsync(context, email, ct).ConfigureAwait(false);
					return;
				}

				var senderDomain = sendAddresses.Sender?.Address?.Split('@').Length == 2 ? sendAddresses.Sender?.Address?.Split('@')[1] : null;
				var mimeMessage = BuildMimeMessage(context, sendAddresses, email);
				// DetermineSmtpServerAsync returns -1 for no enabled server, -2 when every
				// candidate failed or was frozen, -3 when no server allows the sender domain, or
				// else a server Index. -3 is not tested here; it finds no cached client below and
				// ends in the no-server branch.
				clientIndex = await DetermineSmtpServerAsync(context, senderDomain, email, null, ct).ConfigureAwait(false);
				if (clientIndex == -1)
				{
					// Its own catch below rethrows this exception, so this method does not save
					// the attempt counted above.
					throw new BrivoLio.PostponeNeededException("SendEmailAsync", "Configuration problem", DateTime.UtcNow.AddMinutes(10));
				}

				if (clientIndex == -2)
				{
					// Every candidate failed or was frozen; the message waits ten minutes, and the
					// retry scheduling at the end of the method is skipped.
					email.SendTime = DateTime.UtcNow.AddMinutes(10);
					await email.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
					return;
				}

				// An index maps either to an SMTP client or to an HTTP sender; custom headers from
				// server settings are added only for SMTP.
				_smtpClient.TryGetValue(clientIndex, out candidate);
				if (candidate == null)
				{
					_httpClient.TryGetValue(clientIndex, out httpClient);
				}
				else if (candidate.CustomHeaders != null)
				{
					foreach (var customHeader in candidate.CustomHeaders)
					{
						mimeMessage.Headers.Add(customHeader.Key, customHeader.Value);
					}
				}

				// Reached for -3, and for an HTTP server whose PrepareAsync returned null, because
				// no client is cached for either index.
				if (candidate == null && httpClient == null)
				{

					var cleanUpTooLate = false;
					// Example: created at 10:00 and processed at 16:30 gives 6.5 hours, so
					// TermTime is set and the next call rejects the message at the expiry check.
					if (DateTime.UtcNow.Subtract(email.Created).TotalHours > 6)
					{
						email.TermTime = DateTime.UtcNow; // reject sending because the message is older than 6 hours
					}
					else
					{
						// cleanUpTooLate is true when the previously scheduled SendTime was
						// already at least an hour after Created (created 10:00, SendTime 11:05);
						// in that case the notification below is not sent again.
						cleanUpTooLate = email.SendTime != null && email.SendTime.Value.Subtract(email.Created).TotalHours >= 1;
						email.SendTime = DateTime.UtcNow.AddHours(1); // up to 1 hours of attempts no more often than 1 try per hour
					}

					await email.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
					if (cleanUpTooLate)
					{
						return;
					}

					// Tells the system addresses that no server accepts this sender and attaches
					// the message.
					await NotifyNoSmtpServerAsync(context, email, mimeMessage, ct).ConfigureAwait(false);
					return;
				}

				else
				{
					// serverInfo comes from settings, not from the cached entry, which carries
					// only Host, CustomHeaders and the client.
					var serverInfo = EmailSettings.SmtpServers.FirstOrDefault(s => s.Index == clientIndex);
					if (serverInfo is SmtpServerInfo info && !string.IsNullOrWhiteSpace(info.SenderEmail))
					{
						logger.Debug("Sender for email {EmailId} is set to {SenderEmail} by server settings", email.Id, candidate?.SenderEmail);
						// Only the Sender header changes; the From list built by BuildMimeMessage
						// stays as it was.
						mimeMessage.Sender.Address = info.SenderEmail;
					}

					if (serverInfo != null)
                    {
                        email.SendingWith = serverInfo.SendingWith;
                    }

				}

				// Saves the counted attempt and SendingWith before any network send, so they
				// persist even if sending throws.
				await email.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);

				// Separate mode sends the same MIME message once per stored recipient item and
				// marks each item as sent after it succeeds.
				if (email.SendSeparateEmails)
				{
					var emailToList = email.GetToList(context);
					foreach (var toItem in emailToList)
					{
						var retries = 0;
						// Up to ten tries per recipient, made only while the SMTP client is still
						// connected or an HTTP sender exists; a successful send breaks out.
						while ((candidate?.SmtpClient?.IsConnected == true || httpClient != null) && retries < 10)
						{
							++retries;
							try
							{
								if (candidate?.SmtpClient != null)
								{
									// To is replaced for each recipient, while Cc and Bcc stay on
									// every copy.
									mimeMessage.To.Clear();
									mimeMessage.To.Add(MailboxAddress.Parse(toItem.To));
									var serverResponse = await candidate.SmtpClient.SendAsync(mimeMessage, ct).ConfigureAwait(false);

									logger.Debug("E-mail #{EmailId} with subject {Subject} sent to {AddressTo} \nwith CC:{AddressCc} and BCC:{AddressBcc} via server {Server}\nwith server response: {Response}", email.EmailId, mimeMessage.Subject, mimeMessage.To, mimeMessage.Cc, mimeMessage.Bcc, email.SendingWith, serverResponse);
									email.SendingErrorMsg = null;
									email.ServerResponse = serverResponse;
								}
								else if (httpClient?.HttpClient != null)
								{
									// The HTTP path sends a clone addressed to one recipient with
									// separate mode off, so HttpSender handles it as a single
									// message.
									var message = new Email();
									email.CloneTo(message);
									message.To = toItem.To;
									message.SendSeparateEmails = false;
									var serverResponse = await HttpSender.SendAsync(httpClient, context, message, ct)
										.ConfigureAwait(false);
									email.SendingErrorMsg = null;
									email.ServerResponse = serverResponse;
								}

								break;
							}
							catch (SmtpCommandException ex)
							{
								email.SendingErrorMsg = ex.Message;
								logger.Warning(ex, "SendEmail error. E-mail id={EmailId} sending to \"{AddressTo}\" with CC:\"{AddressCc}\" and BCC:\"{AddressBcc}\" from {FromEmail}\n{StatusCode}", email.EmailId, mimeMessage.To, mimeMessage.Cc, mimeMessage.Bcc, mimeMessage.From, ex.StatusCode);
								// A rejected recipient is reported and ends the tries; the error
								// message that stays set also stops the remaining recipients
								// below. Other command errors let the while loop try again.
								if (ex.ErrorCode == SmtpErrorCode.RecipientNotAccepted)
								{
									WrongToAddressEmail.Send(context, email, $"Problem address is \"{ex.Mailbox}\".", ex.Mailbox);
									break;
								}
								else if (ex.Message.IndexOf("Maximum credits exceeded", StringComparison.OrdinalIgnoreCase) >= 0)
								{
									// "Maximum credits exceeded" freezes this server for ten
									// minutes, so DetermineSmtpServerAsync creates no new client
									// for it until then; the cached client is removed,
									// disconnected and disposed.
									_freeze[clientIndex] = DateTime.UtcNow.AddMinutes(10);
									_smtpClient.Remove(clientIndex);
									if (candidate?.SmtpClient?.IsConnected == true)
									{
										await candidate.SmtpClient.DisconnectAsync(true, CancellationToken.None).ConfigureAwait(false);
									}

									candidate?.SmtpClient?.Dispose();
									break;
								}

							}
							catch (SocketException ex)
							{
								email.SendingErrorMsg = ex.Message;
								// Only a TryAgain error on a still-connected client is retried
								// after 500 ms; other socket errors are logged, and the while
								// condition decides whether another try follows.
								if (
									ex.SocketErrorCode == SocketError.TryAgain &&
									candidate?.SmtpClient?.IsConnected == true &&
									retries < 10
								)
								{
									logger.Information(ex, "Send group email to '{AddressTo}'. SocketErrorCode:{SocketErrorCode} Message:{Message}", toItem.To, ex.SocketErrorCode, ex.Message);
									await Task.Delay(500, ct).ConfigureAwait(false);
									continue;
								}

								logger.Warning(ex, "Send group email to '{AddressTo}'. SocketErrorCode:{SocketErrorCode} Message:{Message}", toItem.To, ex.SocketErrorCode, ex.Message);

							}
							catch (Exception ex)
							{
								email.SendingErrorMsg = ex.Message;
								logger.Fatal(ex, "Send group email to '{AddressTo}'", toItem.To);
								// An unexpected error ends the tries only when the SMTP client is
								// no longer connected; on the HTTP path candidate is null, so this
								// always breaks.
								if (candidate?.SmtpClient?.IsConnected != true)
								{
									break;
								}
							}
						}

						// Each success clears SendingErrorMsg, so a value here means the last try
						// for this recipient failed; the remaining recipients are left for a later
						// pass.
						if (email.SendingErrorMsg != null)
						{
							break;
						}

						toItem.Sent = DateTime.UtcNow;
						toItem.IsSent = true;
						await toItem.SaveAsync(context, false, ct).ConfigureAwait(false);
					}

					// The record counts as sent only when every recipient item is; otherwise the
					// retry schedule below applies.
					if (emailToList.All(x => x.IsSent))
					{
						email.Sent = DateTime.UtcNow;
						email.IsSent = true;
					}
				}
				else if (candidate?.SmtpClient != null)
				{
					// Single mode sends one message carrying all To, Cc and Bcc addresses; any
					// failure goes to the outer catch blocks.
					var serverResponse = await candidate.SmtpClient.SendAsync(mimeMessage, ct).ConfigureAwait(false);

					email.Sent = DateTime.UtcNow;
					email.IsSent = true;
					email.SendingErrorMsg = null;
					email.ServerResponse = serverResponse;
					logger.Debug("E-mail #{EmailId} with subject {Subject} sent to {AddressTo}\nwith CC:{AddressCc} and BCC:{AddressBcc} via server {Server}\nwith server response: {Response}", email.EmailId, mimeMessage.Subject, mimeMessage.To, mimeMessage.Cc, mimeMessage.Bcc, email.SendingWith, serverResponse);
				}
				else if (httpClient?.HttpClient != null)
				{
					var serverResponse = await HttpSender.SendAsync(httpClient, context, email, ct).ConfigureAwait(false);

					email.Sent = DateTime.UtcNow;
					email.IsSent = true;
					email.SendingErrorMsg = null;
					email.ServerResponse = serverResponse;
					logger.Debug("E-mail #{EmailId} with subject {Subject} sent with HTTP to {AddressTo}\nwith CC:{AddressCc} and BCC:{AddressBcc} via server {Server}\nwith server response: {Response}", email.EmailId, mimeMessage.Subject, mimeMessage.To, mimeMessage.Cc, mimeMessage.Bcc, email.SendingWith, serverResponse);
				}

			}
			catch (SmtpCommandException ex)
			{
				// Every command error stores the numeric SMTP status code with its name and the
				// error code; sender and recipient rejections also store the mailbox.
				email.SendingErrorMsg =
					ex.ErrorCode == SmtpErrorCode.RecipientNotAccepted || ex.ErrorCode == SmtpErrorCode.SenderNotAccepted
						? $"{ex.Message}\nSmtp Status Code: {(int)ex.StatusCode} - {ex.StatusCode.ToString()}\nSmtp Error Code: {ex.ErrorCode}\nMailbox: {ex.Mailbox}"
						: $"{ex.Message}\nSmtp Status Code: {(int)ex.StatusCode} - {ex.StatusCode.ToString()}\nSmtp Error Code: {ex.ErrorCode}";

				logger.Warning(ex, "SendEmail error. E-mail id={EmailId} sending to \"{AddressTo}\" with CC:\"{AddressCC}\" and BCC:\"{AddressBcc}\" from {FromEmail}\n{StatusCode}", email.EmailId, email.To, email.CC, email.BCC, email.FromEmail, ex.StatusCode);

				if (ex.ErrorCode == SmtpErrorCode.RecipientNotAccepted)
				{
					WrongToAddressEmail.Send(context, email, $"Attempts to send this email are stopped.\nProblem address is \"{ex.Mailbox}\".", ex.Mailbox);
					// int.MaxValue stops rescheduling in the final block.
					email.SendCount = int.MaxValue;
				}
				else if (ex.Message.IndexOf("Maximum credits exceeded", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					// Same freeze-and-drop as in separate mode, because a single send throws
					// straight to this catch.
					_freeze[clientIndex] = DateTime.UtcNow.AddMinutes(10);
					_smtpClient.Remove(clientIndex);
					if (candidate?.SmtpClient?.IsConnected == true)
					{
						await candidate.SmtpClient.DisconnectAsync(true, CancellationToken.None).ConfigureAwait(false);
					}

					candidate?.SmtpClient?.Dispose();
				}
			}
			catch (SocketException ex)
			{
				email.SendingErrorMsg = ex.Message;
				logger.Warning(ex, "SendEmailAsync SocketErrorCode:{SocketErrorCode} Message:{Message} on EmailId:{EmailId} from {FromEmail} to {AddressTo}", ex.SocketErrorCode, ex.Message, email.EmailId, email.FromEmail, email.To);
			}
			catch (BrivoLio.PostponeNeededException)
			{
				// Postponement is left to the caller, which skips the retry scheduling and the
				// final save.
				throw;
			}
			catch (Exception ex)
			{
				email.SendingErrorMsg = ex.Message;
				logger.Fatal(ex, "SendEmailAsync {Message} on EmailId:{EmailId} from {FromEmail} to {AddressTo}", ex.Message, email.EmailId, email.FromEmail, email.To);
			}

			// Example: after the third failed attempt SendCount is 3, so SendTime becomes now plus
			// 3 seconds. Reaching the configured maximum only logs and leaves SendTime as it is,
			// and int.MaxValue also leaves it unchanged.
			if (!email.IsSent)
			{
				if (email.SendCount >= EmailSettings.GetMaxEmailSendCount(context))
				{
					logger.Warning("Cannot send e-mail #{EmailId} to {AddressTo} with subject \"{Subject}\". Maximum number of attempts is reached", email.EmailId, email.To, email.Subject);
				}
				else if (email.SendCount != int.MaxValue)
				{
					email.SendTime = DateTime.UtcNow.AddSeconds(email.SendCount);
				}
			}

			await email.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Sends a high-priority notice to the system addresses with the original message attached,
		/// through an SMTP server chosen for the system sender address. If no client is available,
		/// it only logs a fatal message listing all servers.
		/// </summary>
		async Task NotifyNoSmtpServerAsync(DataContext context, Email email, MimeMessage original, CancellationToken ct)
		{
			var sender = new MailboxAddress(EmailSettings.SendEmailNameFrom, EmailSettings.SendEmailFrom);
			var senderDomain = sender.Address;
			if (senderDomain != null)
			{
				var parts = senderDomain.Split('@');
				senderDomain = parts.Length == 2 ? parts[1] : null;
			}
			// typeof(SmtpServerInfo) limits candidates to SMTP servers, and a null email means no
			// per-message error or domain notice is recorded.
			var clientIndex = await DetermineSmtpServerAsync(context, senderDomain, null, typeof(SmtpServerInfo), ct).ConfigureAwait(false);
			// Negative return codes, and indexes whose cached entry was set to null, both leave
			// client null.
			var client = _smtpClient.TryGetValue(clientIndex, out var cl) ? cl : null;
			var allServerInfo = EmailSettings.SmtpServers;
			if (client == null)
			{
				var error = $"Unable to determine SMTP server to send system email from address {sender}.\nAll SMTP servers:\n{string.Join(Environment.NewLine, allServerInfo.OrderBy(x => x.IsDisabled).ThenBy(x => x.Index).Select(x => $"{(x.IsDisabled ? "!DISABLED! " : "")}{x} for domains {string.Join("; ", x.AllowedDomains ?? Array.Empty<string>())}"))}\nChange SMTP server settings.\nAttached email cannot be send to recipients. ";
				Log.Fatal("{Error}", error);
				return;
			}

			var msg = new MimeMessage
			{
				Subject = $"Email (id={email.Id}) with wrong \"From\" field - {original.Subject}",
				Sender = sender,
				Importance = MessageImportance.High,
				Priority = MessagePriority.Urgent
			};
			msg.From.Add(sender);

			// Each configured list is split on StringExtender.AllSplitters with empty pieces
			// dropped, so a blank Cc or Bcc setting adds no addresses.
			var toArray = EmailSettings.SystemEmailAddressTo.Split(StringExtender.AllSplitters, StringSplitOptions.RemoveEmptyEntries);
			if (toArray.Length > 0)
			{
				msg.To.AddRange(toArray.Select(MailboxAddress.Parse));
			}
                
			toArray = EmailSettings.SystemEmailAddressCc?.Split(StringExtender.AllSplitters, StringSplitOptions.RemoveEmptyEntries);
			if (toArray?.Length > 0)
			{
				msg.Cc.AddRange(toArray.Select(MailboxAddress.Parse));
			}
                
			toArray = EmailSettings.SystemEmailAddressBcc?.Split(StringExtender.AllSplitters, StringSplitOptions.RemoveEmptyEntries);
			if (toArray?.Length > 0)
			{
				msg.Bcc.AddRange(toArray.Select(MailboxAddress.Parse));
			}
                
			// A null TermTime makes the comparison false and selects the second text, which says
			// the queued message will go out once settings are corrected.
			var plainContent = new TextPart(TextFormat.Html)
			{
				Text = email.TermTime < DateTime.UtcNow
					? $"<html><body><b>An attempt was made to send an email on behalf of a domain not listed in the settings as allowed!</b> \n<br />Attached email cannot be send to recipients.\n</body></html>"
					: $"<html><body><b>An attempt was made to send an email on behalf of a domain not listed in the settings as allowed!</b> \n<br />You can find mail in sending queue on server with id={email.Id}\n<br />Please correct the errors and the email will be sent automatically.\n</body></html>" 
			};

			// The original is attached whole as a message part, after the HTML text, in a
			// multipart/mixed body.
			var attachment = new MessagePart() { Message = original};

			var multipart = new Multipart("mixed") { plainContent, attachment };
			msg.Body = multipart;

			if (client.SmtpClient == null)
			{
				throw new InvalidOperationException("client.SmtpClient is null");
			}
			var serverResponse = await client.SmtpClient.SendAsync(msg, ct).ConfigureAwait(false);

			Log.Logger.ForContext(typeof(SmtpSender))
				.Warning("Warning ({Id}) about E-mail #{EmailId} sent to {AddressTo} \nwith CC:{AddressCc} and BCC:{AddressBcc}\nwith server response: {Response}", msg.MessageId, email.EmailId, msg.To, msg.Cc, msg.Bcc, serverResponse);
		}

		/// <summary>
		/// Builds the outgoing message from the resolved addresses and from the record's subject,
		/// bodies and attachments.
		/// </summary>
		MimeMessage BuildMimeMessage(DataContext context, EmailAddresses sendAddresses, Email email)
		{
			var subject = email.Subject;
			// When RealAddresses is present, its text is appended to the subject after a space.
			if (sendAddresses.RealAddresses != null)
			{
				subject += " " + sendAddresses.RealAddresses?.ToString();
			}

			var msg = new MimeMessage
			{
				Subject = subject ?? "",
				Sender = sendAddresses.Sender,
				Importance = email.Priority
			};

			msg.From.Add(sendAddresses.Sender);

			if (sendAddresses.ToAddresses?.Length > 0)
			{
				msg.To.AddRange(sendAddresses.ToAddresses);
			}

			if (sendAddresses.CcAddresses?.Length > 0)
			{
				msg.Cc.AddRange(sendAddresses.CcAddresses);
			}

			if (sendAddresses.BccAddresses?.Length > 0)
			{
				msg.Bcc.AddRange(sendAddresses.BccAddresses);
			}

			// Body shape: both texts give multipart/alternative, and that part or any attachment
			// is wrapped in multipart/mixed; otherwise the single text part is the body. Example:
			// plain text with two attachments gives multipart/mixed holding the plain part and
			// then both attachments.
			var plainContent = CreatePlainPart(email);
			var htmlContent = CreateHtmlPart(email);
			// With neither text, a plain part holding one space is used, so the message always has
			// a body.
			if (plainContent == null && htmlContent == null)
			{
				plainContent = new TextPart(TextFormat.Plain) { Text = " " };
			}

			var attachments = CreateAttachmentsParts(context, email);

			MultipartAlternative bodyHtmlPlain = null;
			if (plainContent != null && htmlContent != null)
			{
				bodyHtmlPlain = new MultipartAlternative { plainContent, htmlContent };
			}

			if (bodyHtmlPlain != null || attachments?.Length > 0)
			{
				var bodyHtmlPlainAttachments = new Multipart("mixed");
				if (bodyHtmlPlain != null)
					bodyHtmlPlainAttachments.Add(bodyHtmlPlain);
				else
					bodyHtmlPlainAttachments.Add(plainContent ?? htmlContent ?? throw new InvalidOperationException("Plain text or HTML part should be specified"));
				if (attachments?.Length > 0)
				{
					foreach (var mimePart in attachments)
					{
						bodyHtmlPlainAttachments.Add(mimePart);
					}
				}

				msg.Body = bodyHtmlPlainAttachments;
			}
			else
			{
				msg.Body = plainContent ?? htmlContent;
			}


			// Adds the record Id as a custom header on every built message.
			msg.Headers.Add("X-EVDEFEN-MailId", email.Id);

			// Uses the same one-'@' rule as SendEmailAsync; with a domain, the Message-ID is
			// generated under that domain, otherwise it is left as the MimeMessage has it.
			var mailserverStr = sendAddresses.Sender?.Address?.Split('@').Length == 2 ? sendAddresses.Sender?.Address?.Split('@')[1] : null;
			if (!string.IsNullOrWhiteSpace(mailserverStr))
			{
				msg.MessageId = MimeUtils.GenerateMessageId(mailserverStr);
			}

			return msg;
		}

		/// <summary>
		/// Turns the main attachments, then the other stored attachments, into base64 parts,
		/// skipping any whose Body is null. It returns null rather than an empty array, which
		/// BuildMimeMessage checks with ?.Length.
		/// </summary>
		MimePart[] CreateAttachmentsParts(DataContext context, Email email)
		{
			var mainAttachments = email.GetMainAttachments();
			var list = mainAttachments.Where(x => x.Body != null).Select(emailAttachment =>
			{
				var attachment = new MimePart
				{
					ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
					ContentTransferEncoding = ContentEncoding.Base64,
					Content = new MimeContent(new MemoryStream(emailAttachment.Body), ContentEncoding.Default),
					FileName = emailAttachment.Name
				};
				// The filename and name parameters are switched to RFC 2047 encoding, so non-ASCII
				// names are written as encoded words.
				if (attachment.ContentDisposition.Parameters.TryGetValue("filename", out Parameter parameter))
					parameter.EncodingMethod = ParameterEncodingMethod.Rfc2047;
				if (attachment.ContentType.Parameters.TryGetValue("name", out Parameter par))
					par.EncodingMethod = ParameterEncodingMethod.Rfc2047;
				return attachment;
			}).ToList();

			var attachments = email.GetAttachments(context);
			list.AddRange(attachments.Where(x => x.Body != null).Select(emailAttachment =>
			{
				var attachment = new MimePart
				{
					ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
					ContentTransferEncoding = ContentEncoding.Base64,
					Content = new MimeContent(new MemoryStream(emailAttachment.Body), ContentEncoding.Default),
					FileName = emailAttachment.Name
				};
				if (attachment.ContentDisposition.Parameters.TryGetValue("filename", out Parameter parameter))
					parameter.EncodingMethod = ParameterEncodingMethod.Rfc2047;
				if (attachment.ContentType.Parameters.TryGetValue("name", out Parameter par))
					par.EncodingMethod = ParameterEncodingMethod.Rfc2047;
				return attachment;

			}));
			return list.Count == 0 ? null : list.ToArray();
		}

		/// <summary>
		/// Returns null for a null or empty HtmlBody, which BuildMimeMessage uses to choose the
		/// body shape.
		/// </summary>
		private TextPart CreateHtmlPart(Email email)
		{
			if (string.IsNullOrEmpty(email.HtmlBody))
				return null;
			return new TextPart(TextFormat.Html)
			{
				Text = email.HtmlBody
			};
		}

		/// <summary>
		/// Returns null for a null or empty PlainBody, which BuildMimeMessage uses to choose the
		/// body shape.
		/// </summary>
		private TextPart CreatePlainPart(Email email)
		{
			if (string.IsNullOrEmpty(email.PlainBody))
				return null;
			return new TextPart(TextFormat.Plain)
			{
				Text = email.PlainBody
			};
		}

		/// <summary>
		/// Connected SMTP clients, kept per server Index and reused across messages; an entry can
		/// hold null after a recreate path in DetermineSmtpServerAsync.
		/// </summary>
		readonly Dictionary<int, SmtpServerInfo> _smtpClient = new Dictionary<int, SmtpServerInfo>();
		/// <summary>
		/// HTTP senders prepared by HttpSender.PrepareAsync, keyed by server Index.
		/// </summary>
		readonly Dictionary<int, HttpServerInfo> _httpClient = new Dictionary<int, HttpServerInfo>();
		/// <summary>
		/// Time until which no new SMTP client is created for a server Index; set ten minutes ahead
		/// on socket, TLS handshake and credit-limit errors.
		/// </summary>
		readonly Dictionary<int, DateTime> _freeze = new Dictionary<int, DateTime>();
		/// <summary>
		/// Chooses, connects and authenticates a server for a sender domain. It returns its Index,
		/// -1 when no enabled server of the requested type exists, -3 when none allows the domain,
		/// or -2 when every candidate was frozen or failed. Candidates are tried in score order,
		/// and each failure moves on to the next.
		/// </summary>
		async Task<int> DetermineSmtpServerAsync(DataContext context, string senderDomain, Email email, Type type, CancellationToken ct)
		{
			var emailType = email?.EmailType ?? EmailTypeEnum.Unknown;

			var allTypes = EmailSettings.SmtpServers;
			if (type != null)
			{
				// The type must match exactly, so subclasses of the requested type are excluded.
				allTypes = allTypes.Where(x => x.GetType() == type).ToArray();
			}

			var info = allTypes.Where(x => !x.IsDisabled).ToArray();
			if (info.Length == 0)
			{
				Log.Warning("No SMTP server settings");
				return -1;
			}

			// Filtering applies only with a known domain and CheckFromDomains on; servers with an
			// empty AllowedDomains list accept any domain.
			if (senderDomain != null && EmailSettings.CheckFromDomains)
				info = info.Where(x => (x.AllowedDomains?.Length ?? 0) == 0 ||
				                       x.AllowedDomains.Any(d => string.Equals(d, senderDomain, StringComparison.OrdinalIgnoreCase)))
					.ToArray();
			if (info.Length == 0)
			{
				Log.Warning("No SMTP server settings for {Domain}", senderDomain);
				return -3;
			}

			// Score is the server count minus Index, plus the count when AllowedDomains contains
			// the sender domain, plus the count when the server's email types include this
			// message's type. Example: three servers with Index 0, 1 and 2, where only Index 2
			// lists the domain, score 3, 2 and 1+3=4, so Index 2 is tried first.
			var candidates = info
				.OrderByDescending(
					smtpServerInfo => info.Length
									  - smtpServerInfo.Index
									  + (smtpServerInfo.AllowedDomains?.Length > 0 &&
										 smtpServerInfo.AllowedDomains.Any(
											 d => string.Equals(d, senderDomain, StringComparison.OrdinalIgnoreCase))
										? info.Length
										: 0)
									  + (smtpServerInfo.EmailTypesIds?.Length > 0
										 && SmtpServerInfoHelper.GetEmailTypes(smtpServerInfo)
											 .Any(t => t == emailType)
										? info.Length
										: 0)
				).ToArray();
			foreach (var candidate in candidates)
			{
				if (email?.FromEmail != null && candidate.AllowedDomains?.Length > 0 &&
					senderDomain != null && candidate.AllowedDomains.All(d => !string.Equals(d, senderDomain, StringComparison.OrdinalIgnoreCase))
					&& EmailSettings.CheckFromDomains
					)
				{
					EmailDomainProblemEmail.Send(context, email, email.FromEmail, string.Join("; ", candidate.AllowedDomains));
				}

				// An HTTP server is returned at once, even when PrepareAsync yields null and
				// nothing is cached.
				if (candidate is HttpServerInfo httpServerInfo)
				{
					var httpClient = _httpClient.TryGetValue(httpServerInfo.Index, out var v) ? v : null;
					if (httpClient == null)
					{
						httpClient = await HttpSender.PrepareAsync(httpServerInfo, ct).ConfigureAwait(false);
						if (httpClient != null)
						{
							_httpClient[httpServerInfo.Index] = httpClient;
						}
					}

					return httpServerInfo.Index;
				}
				else if (candidate is SmtpServerInfo smtpServerInfo)
				{
					var client = _smtpClient.TryGetValue(smtpServerInfo.Index, out var smtpClient) ? smtpClient : null;
					var recreateClient = false;
					// The loop repeats only while recreateClient is set. A continue jumps to the
					// while test, so with recreateClient false it leaves the loop and moves to the
					// next candidate.
					do
					{
						recreateClient = false;
						if (client == null)
						{
							// The freeze is checked only when no client is cached for this server.
							if (_freeze.ContainsKey(smtpServerInfo.Index) &&
							    _freeze[smtpServerInfo.Index] > DateTime.UtcNow)
							{
								continue;
							}

							// The cached entry is a new SmtpServerInfo holding just Host,
							// CustomHeaders and the client; connection settings are read from
							// smtpServerInfo on every call.
							client = new SmtpServerInfo
							{
								Host = smtpServerInfo.Host, CustomHeaders = smtpServerInfo.CustomHeaders,
								SmtpClient = new SmtpClient
								{
									CheckCertificateRevocation = false,
									SslProtocols = SslProtocols.None
								}
							};
							client.SmtpClient.ServerCertificateValidationCallback +=
								ServerCertificateValidationCallback;
							_smtpClient[smtpServerInfo.Index] = client;
						}

						var smtpClient2 = client.SmtpClient;
						// A cached entry without a client is cleared, and the loop runs again to
						// build a new one.
						if (smtpClient2 == null)
						{
							_smtpClient[candidate.Index] = null;
							client = null;
							recreateClient = true;
							Log.Warning("Recreating SmtpClient as client.SmtpClient == null");
						}

						else
						{
							try
							{
								await ConnectClientAsync(smtpServerInfo, smtpClient2, ct).ConfigureAwait(false);
								// Authentication runs only when the client is not yet
								// authenticated and a user name and a non-null password are
								// configured.
								if (!smtpClient2.IsAuthenticated &&
								    !string.IsNullOrWhiteSpace(smtpServerInfo.UserName) &&
								    smtpServerInfo.Password != null
								    )
								{
									try
									{
										await smtpClient2.AuthenticateAsync(smtpServerInfo.UserName,
											smtpServerInfo.Password, ct);
									}
									catch (NotSupportedException e)
									{
										// For this MailKit message, the client reconnects if
										// needed and uses NTLM when the server offers it,
										// otherwise it retries the plain credentials. An exception
										// here is handled only by the outer
										// ObjectDisposedException, SocketException and
										// SslHandshakeException catches, or reaches the caller.
										if (e.Message.IndexOf("No compatible authentication mechanisms found",
											    StringComparison.Ordinal) >= 0)
										{
											await ConnectClientAsync(smtpServerInfo, smtpClient2, ct)
												.ConfigureAwait(false);
											if (smtpClient2.AuthenticationMechanisms.Contains("NTLM"))
											{
												var ntlm = new SaslMechanismNtlm(smtpServerInfo.UserName,
														smtpServerInfo.Password)
													{OSVersion = Environment.OSVersion.Version};
												await smtpClient2.AuthenticateAsync(ntlm, ct).ConfigureAwait(false);
											}
											else
											{
												await smtpClient2.AuthenticateAsync(smtpServerInfo.UserName,
													smtpServerInfo.Password, ct).ConfigureAwait(false);
											}
										}
										else
										{
											// Other authentication failures drop the cached
											// client, record the error on the email and go on to
											// the next candidate.
											_smtpClient.Remove(candidate.Index);

											Log.Warning(e,
												"DetermineSmtpServerAsync Authenticate exception on EmailId:{EmailId} from {FromEmail} to {AddressTo}.\nConnecting to {Host}:{Port} with SSL: {UseSsl}\n{Message}",
												email?.EmailId, email?.FromEmail, email?.To, smtpServerInfo.Host,
												smtpServerInfo.Port, smtpServerInfo.UseSsl, e.Message);
											if (email != null)
												email.SendingErrorMsg = e.Message;
											continue;
										}
									}
									catch (Exception e)
									{
										_smtpClient.Remove(candidate.Index);

										Log.Warning(e,
											"DetermineSmtpServerAsync Authenticate exception on EmailId:{EmailId} from {FromEmail} to {AddressTo}.\nConnecting to {Host}:{Port} with SSL: {UseSsl}\n{Message}",
											email?.EmailId, email?.FromEmail, email?.To, smtpServerInfo.Host,
											smtpServerInfo.Port, smtpServerInfo.UseSsl, e.Message);
										if (email != null)
											email.SendingErrorMsg = e.Message;
										continue;
									}

									if (smtpClient2.IsAuthenticated)
										Log.Verbose("Authenticated on SMTP server {Host}:{Port} useSSl:{UseSsl}",
											smtpServerInfo.Host, smtpServerInfo.Port, smtpServerInfo.UseSsl);

								}

								return smtpServerInfo.Index;
							}
							catch (ObjectDisposedException e)
							{
								// A disposed client is replaced: the entry is cleared and
								// recreateClient makes the loop build a new one.
								_smtpClient[candidate.Index] = null;
								client = null;
								recreateClient = true;
								Log.Warning(e, "Recreating SmtpClient");
								continue;
							}
							catch (SocketException e)
							{
								// A connection failure freezes the server for ten minutes and
								// moves on to the next candidate; the cached client stays in the
								// map.
								_freeze[smtpServerInfo.Index] = DateTime.UtcNow.AddMinutes(10);
								Log.Warning(e, "DetermineSmtpServerAsync on EmailId:{EmailId} from {FromEmail} to {AddressTo}.\nConnecting to {Host}:{Port} with SSL: {UseSsl}\nThe connection to this SMTP server has been suspended for 10 minutes.\n{Message}", email?.EmailId, email?.FromEmail, email?.To, smtpServerInfo.Host, smtpServerInfo.Port, smtpServerInfo.UseSsl, e.Message);
								
								if (email != null)
									email.SendingErrorMsg = e.Message;
								continue;
							}
							catch (SslHandshakeException e)
							{
								// A TLS handshake failure is handled like a socket failure: a
								// ten-minute freeze, then the next candidate.
								_freeze[smtpServerInfo.Index] = DateTime.UtcNow.AddMinutes(10);
								Log.Warning(e, "DetermineSmtpServerAsync on EmailId:{EmailId} from {FromEmail} to {AddressTo}.\nConnecting to {Host}:{Port} with SSL: {UseSsl}\nThe connection to this SMTP server has been suspended for 10 minutes.\n{Message}", email?.EmailId, email?.FromEmail, email?.To, smtpServerInfo.Host, smtpServerInfo.Port, smtpServerInfo.UseSsl, e.Message);
								if (email != null) 
									email.SendingErrorMsg = e.Message;
								continue;
							}
						}
					} while (recreateClient);
				}
			}

			// Every candidate was frozen or failed.
			return -2;
		}

		/// <summary>
		/// Does nothing if the client is already connected; otherwise it makes up to three
		/// attempts, using the configured mode, then StartTls or Auto, then the first mode again.
		/// Errors from the first two are logged and counted; the third lets its exception reach the
		/// caller.
		/// </summary>
		private static async Task ConnectClientAsync(SmtpServerInfo candidate, SmtpClient client,
			CancellationToken ct)
		{
			if (!client.IsConnected)
			{
				// handshake starts at 1 and grows by one per failed attempt, so it is 2 after one
				// failure and 3 after two.
				var handshake = 1;
				try
				{
					await client.ConnectAsync(candidate.Host, candidate.Port, candidate.UseSsl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTlsWhenAvailable, ct).ConfigureAwait(false);

				}
				catch (Exception ex)
				{
					Log.Verbose(ex, "Connect to SMTP server {Host}:{Port} useSSl:{UseSsl} isSecure:{IsSecure}", candidate.Host, candidate.Port, candidate.UseSsl, client.IsSecure);

					++handshake;
				}

				if (handshake == 2)
				{
					try
					{
						// When SSL is asked for, STARTTLS is required: a server without it fails
						// instead of connecting in plain text.
						await client.ConnectAsync(candidate.Host, candidate.Port,
							candidate.UseSsl ? SecureSocketOptions.StartTls : SecureSocketOptions.Auto, ct).ConfigureAwait(false);

					}
					catch (Exception ex)
					{
						Log.Verbose(ex, "Connect to SMTP server {Host}:{Port} useSSl:{UseSsl} isSecure:{IsSecure}", candidate.Host, candidate.Port, candidate.UseSsl, client.IsSecure);

						++handshake;
					}

				}

				if (handshake == 3)
				{
					// The last try keeps the first try's encryption and lets its error reach the
					// caller: a TLS or certificate failure never ends in a plain-text connection.
					await client.ConnectAsync(candidate.Host, candidate.Port,
						candidate.UseSsl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTlsWhenAvailable, ct).ConfigureAwait(false);
				}

				if (client.IsConnected)
					Log.Verbose("Connected SMTP server {Host}:{Port} useSSl:{UseSsl} isSecure:{IsSecure}",
						candidate.Host, candidate.Port, candidate.UseSsl, client.IsSecure);
			}
		}

		private static bool ServerCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			if (sslPolicyErrors != System.Net.Security.SslPolicyErrors.None &&
			    (sslPolicyErrors == SslPolicyErrors.RemoteCertificateNameMismatch &&
			     sender is string s && (s == "localhost" || s == "127.0.0.1")))
			{
				return true;
			}

			if (sslPolicyErrors != System.Net.Security.SslPolicyErrors.None)
			{
				Log.Warning("Certificate validation error: {SslPolicyErrors}\nCertificate:\n{Certificate}\n\nSender:\n{Sender}", sslPolicyErrors, certificate?.ToString(true), sender?.ToString());
				return false;
			}

			return true;
		}

		/// <summary>
		/// Disposes every cached SMTP client, skipping null entries, then empties the map so later
		/// sends build new clients.
		/// </summary>
		public void Dispose()
		{
			foreach (var value in _smtpClient.Values)
			{
				value?.SmtpClient?.Dispose();
			}

			_smtpClient.Clear();
		}
	}
}
