// Stand-in for MailBee.NET's MailBee.Mime (not served): a mail message built and read through MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;

namespace MailBee.Mime
{
	public enum MailPriority { None, Lowest, Low, Normal, High, Highest }
	public enum ImportRelatedFilesOptions { None }
	[Flags] public enum NewAttachmentOptions { None = 0, Inline = 1 }
	public enum MailTransferEncoding { None, Base64, QuotedPrintable, Raw7bit, Raw8bit }

	public partial class EmailAddress
	{
		public EmailAddress() { }
		public EmailAddress(string email, string displayName) { Email = email; DisplayName = displayName; }
		public string Email { get; set; } = "";
		public string DisplayName { get; set; } = "";
		internal MailboxAddress ToMailbox() => new MailboxAddress(DisplayName ?? "", Email ?? "");
		internal static EmailAddress From(MailboxAddress m) => new EmailAddress(m.Address, m.Name ?? "");
		public override string ToString() => string.IsNullOrEmpty(DisplayName) ? Email : "\"" + DisplayName + "\" <" + Email + ">";
	}

	public partial class EmailAddressCollection : System.Collections.ObjectModel.Collection<EmailAddress>
	{
		public void Add(string email, string displayName)
		{
			if (!string.IsNullOrWhiteSpace(email)) Add(new EmailAddress(email.Trim(), displayName ?? ""));
		}
		public void Add(string emails)
		{
			if (string.IsNullOrWhiteSpace(emails)) return;
			if (InternetAddressList.TryParse(emails, out var list)) foreach (var m in list.Mailboxes) Add(EmailAddress.From(m));
			else Add(new EmailAddress(emails.Trim(), ""));
		}
		public string AsString => ToString();
		public override string ToString() => string.Join(", ", this.Select(a => a.ToString()));
		internal void CopyTo(InternetAddressList list) { foreach (var a in this) list.Add(a.ToMailbox()); }
		internal void Fill(InternetAddressList list) { Clear(); foreach (var m in list.Mailboxes) Add(EmailAddress.From(m)); }
	}

	public partial class AttachmentCollection : System.Collections.ObjectModel.Collection<MimePart>
	{
		public void Add(string filename) => Add(filename, Path.GetFileName(filename), null, null, null, NewAttachmentOptions.None, MailTransferEncoding.Base64);
		public void Add(string filename, string targetFilename, string contentID, string contentType, object customHeaders, NewAttachmentOptions options, MailTransferEncoding mailEncoding)
		{
			var part = new MimePart(string.IsNullOrEmpty(contentType) ? MimeTypes.GetMimeType(filename) : contentType)
			{
				Content = new MimeContent(new MemoryStream(File.ReadAllBytes(filename))),
				ContentDisposition = new ContentDisposition((options & NewAttachmentOptions.Inline) != 0 ? ContentDisposition.Inline : ContentDisposition.Attachment),
				ContentTransferEncoding = mailEncoding == MailTransferEncoding.QuotedPrintable ? ContentEncoding.QuotedPrintable : ContentEncoding.Base64,
				FileName = targetFilename ?? Path.GetFileName(filename)
			};
			if (!string.IsNullOrEmpty(contentID)) part.ContentId = contentID;
			Add(part);
		}
	}

	public partial class MessageBuilderConfig
	{
		public bool SetMessageIDOnSend { get; set; }
	}

	public partial class MailMessage
	{
		public EmailAddress From { get; set; } = new EmailAddress();
		public EmailAddressCollection To { get; private set; } = new EmailAddressCollection();
		public EmailAddressCollection Cc { get; private set; } = new EmailAddressCollection();
		public EmailAddressCollection Bcc { get; private set; } = new EmailAddressCollection();
		public EmailAddressCollection ReplyTo { get; private set; } = new EmailAddressCollection();
		public AttachmentCollection Attachments { get; private set; } = new AttachmentCollection();
		public MessageBuilderConfig Builder { get; private set; } = new MessageBuilderConfig();
		public string Subject { get; set; } = "";
		public string BodyHtmlText { get; set; } = "";
		public string BodyPlainText { get; set; } = "";
		public string Charset { get; set; } = "utf-8";
		public MailPriority Priority { get; set; } = MailPriority.None;
		public string MessageID { get; set; } = "";
		public string XMailer { get; set; }
		public string ConfirmRead { get; set; }
		public DateTime Date { get; set; } = DateTime.MinValue;
		public int Size { get { using (var s = new MemoryStream()) { ToMimeMessage().WriteTo(s); return (int)s.Length; } } }

		internal MailMessage Clone()
		{
			var m = (MailMessage)MemberwiseClone();
			m.From = new EmailAddress(From.Email, From.DisplayName);
			m.To = Copy(To); m.Cc = Copy(Cc); m.Bcc = Copy(Bcc); m.ReplyTo = Copy(ReplyTo);
			m.Attachments = new AttachmentCollection(); foreach (var a in Attachments) m.Attachments.Add(a);
			m.Builder = new MessageBuilderConfig { SetMessageIDOnSend = Builder.SetMessageIDOnSend };
			return m;
		}
		static EmailAddressCollection Copy(EmailAddressCollection c) { var r = new EmailAddressCollection(); foreach (var a in c) r.Add(new EmailAddress(a.Email, a.DisplayName)); return r; }

		// Embeds the local files that the HTML body names (src/background) as inline parts with a cid.
		public void ImportRelatedFiles(ImportRelatedFilesOptions options)
		{
			if (string.IsNullOrEmpty(BodyHtmlText)) return;
			int n = 0;
			BodyHtmlText = Regex.Replace(BodyHtmlText, "((?:src|background)\\s*=\\s*[\"'])([^\"']+)([\"'])", m =>
			{
				string path = m.Groups[2].Value;
				if (Uri.TryCreate(path, UriKind.Absolute, out var u) && u.IsFile) path = u.LocalPath;
				else if (!Path.IsPathRooted(path)) return m.Value;
				if (!File.Exists(path)) return m.Value;
				string cid = "rel" + (++n) + "." + Guid.NewGuid().ToString("N") + "@local";
				Attachments.Add(path, Path.GetFileName(path), cid, null, null, NewAttachmentOptions.Inline, MailTransferEncoding.Base64);
				return m.Groups[1].Value + "cid:" + cid + m.Groups[3].Value;
			}, RegexOptions.IgnoreCase);
		}

		internal MimeMessage ToMimeMessage()
		{
			var msg = new MimeMessage();
			msg.From.Add(From.ToMailbox());
			To.CopyTo(msg.To); Cc.CopyTo(msg.Cc); Bcc.CopyTo(msg.Bcc); ReplyTo.CopyTo(msg.ReplyTo);
			msg.Subject = Subject ?? "";
			msg.Date = Date == DateTime.MinValue ? DateTimeOffset.Now : new DateTimeOffset(Date);
			if (Builder.SetMessageIDOnSend || string.IsNullOrEmpty(MessageID)) msg.MessageId = MimeKit.Utils.MimeUtils.GenerateMessageId();
			else msg.Headers[HeaderId.MessageId] = "<" + MessageID.Trim('<', '>') + ">";
			if (!string.IsNullOrEmpty(XMailer)) msg.Headers["X-Mailer"] = XMailer;
			if (!string.IsNullOrEmpty(ConfirmRead)) msg.Headers["Disposition-Notification-To"] = ConfirmRead;
			if (Priority != MailPriority.None)
			{
				msg.Headers["X-Priority"] = new[] { "5", "5", "4", "3", "2", "1" }[(int)Priority] + " (" + Priority + ")";
				msg.Importance = Priority < MailPriority.Normal ? MessageImportance.Low : Priority > MailPriority.Normal ? MessageImportance.High : MessageImportance.Normal;
			}
			var body = new BodyBuilder();
			if (!string.IsNullOrEmpty(BodyPlainText)) body.TextBody = BodyPlainText;
			if (!string.IsNullOrEmpty(BodyHtmlText)) body.HtmlBody = BodyHtmlText;
			foreach (var a in Attachments)
				if (a.ContentDisposition != null && a.ContentDisposition.Disposition == ContentDisposition.Inline && !string.IsNullOrEmpty(a.ContentId)) body.LinkedResources.Add(a);
				else body.Attachments.Add(a);
			msg.Body = body.ToMessageBody();
			Encoding enc = null;
			try { enc = Encoding.GetEncoding(string.IsNullOrEmpty(Charset) ? "utf-8" : Charset); } catch (ArgumentException) { }
			if (enc != null) foreach (var t in msg.BodyParts.OfType<TextPart>().Where(t => t.ContentDisposition == null || !t.IsAttachment)) t.SetText(enc, t.Text);
			return msg;
		}

		internal void FromMimeMessage(MimeMessage msg)
		{
			From = msg.From.Mailboxes.Select(EmailAddress.From).FirstOrDefault() ?? new EmailAddress();
			To.Fill(msg.To); Cc.Fill(msg.Cc); Bcc.Fill(msg.Bcc); ReplyTo.Fill(msg.ReplyTo);
			Subject = msg.Subject ?? "";
			MessageID = (msg.Headers[HeaderId.MessageId] ?? "").Trim().Trim('<', '>');
			Date = msg.Date.LocalDateTime;
			XMailer = msg.Headers["X-Mailer"];
			ConfirmRead = msg.Headers["Disposition-Notification-To"];
			BodyPlainText = msg.TextBody ?? "";
			BodyHtmlText = msg.HtmlBody ?? "";
			var tp = msg.TextBody != null ? msg.BodyParts.OfType<TextPart>().FirstOrDefault() : null;
			Charset = tp?.ContentType.Charset ?? "utf-8";
			Attachments = new AttachmentCollection();
			foreach (var p in msg.BodyParts.OfType<MimePart>())
				if (!(p is TextPart) || p.IsAttachment) Attachments.Add(p);
		}

		public void LoadMessage(string filename) => FromMimeMessage(MimeMessage.Load(filename));
		public void SaveMessage(string filename)
		{
			using (var s = File.Create(filename)) ToMimeMessage().WriteTo(s);
		}
	}
}
