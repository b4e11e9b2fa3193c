// Stand-in for MyOE.Utils (a small MIME writer library, not served): message parts and the writer built through MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MimeKit;

namespace MyOE.Utils
{
	public static partial class Util
	{
		public static string ConvertHtmlToText(string html)
		{
			var doc = new HtmlAgilityPack.HtmlDocument();
			doc.LoadHtml(Regex.Replace(html ?? "", "<(br|/p|/div|/tr|/h[1-6]|/li)[^>]*>", "$0\n", RegexOptions.IgnoreCase));
			foreach (var n in doc.DocumentNode.Descendants().Where(n => n.Name == "script" || n.Name == "style" || n.Name == "head").ToList()) n.Remove();
			string text = HtmlAgilityPack.HtmlEntity.DeEntitize(doc.DocumentNode.InnerText);
			return Regex.Replace(Regex.Replace(text, "[ \t\r]+\n", "\n"), "\n{3,}", "\n\n").Trim();
		}
	}
}

namespace MyOE.Utils.Message
{
	public enum MessageImportance { Low, Normal, High }

	public partial class MailAddress
	{
		public MailAddress(string address)
		{
			if (MailboxAddress.TryParse(address ?? "", out var m)) { Address = m.Address; DisplayName = m.Name ?? ""; }
			else Address = address ?? "";
		}
		public MailAddress(string address, string displayName) { Address = address; DisplayName = displayName ?? ""; }
		public string Address { get; }
		public string DisplayName { get; } = "";
		internal MailboxAddress ToMailbox() => new MailboxAddress(DisplayName, Address);
		public override string ToString() => ToMailbox().ToString();
	}

	public partial class MimeEntry
	{
		readonly Func<List<MimeEntry>, MimeEntity> build;
		MimeEntry(Func<List<MimeEntry>, MimeEntity> build) { this.build = build; }
		public List<MimeEntry> MimeEntries { get; } = new List<MimeEntry>();
		internal MimeEntity ToEntity() => build(MimeEntries);

		public static MimeEntry TextPart(string text) => new MimeEntry(_ => new TextPart("plain") { Text = text ?? "" });
		public static MimeEntry HtmlPart(string html) => new MimeEntry(_ => new TextPart("html") { Text = html ?? "" });
		public static MimeEntry MultipartAlternative() => new MimeEntry(c => Multi("alternative", c));
		public static MimeEntry MultipartRelated() => new MimeEntry(c => Multi("related", c));
		public static MimeEntry InlineImage(string file, int contentId) => new MimeEntry(_ => new MimePart(MimeTypes.GetMimeType(file))
		{
			Content = new MimeContent(new MemoryStream(File.ReadAllBytes(file))),
			ContentDisposition = new ContentDisposition(ContentDisposition.Inline),
			ContentTransferEncoding = ContentEncoding.Base64,
			ContentId = contentId.ToString(),
			FileName = Path.GetFileName(file)
		});
		static MimeEntity Multi(string subtype, List<MimeEntry> children)
		{
			var m = new Multipart(subtype);
			foreach (var c in children) m.Add(c.ToEntity());
			return m;
		}
	}

	public partial class MessageWriter
	{
		public MailAddress From { get; set; }
		public MailAddress ReplyTo { get; set; }
		public List<MailAddress> CC { get; set; }
		public List<MailAddress> BCC { get; set; }
		public string Subject { get; set; }
		public string MessageID { get; set; }
		public string XMailer { get; set; }
		public string Content { get; set; }
		public bool Notification { get; set; }
		public MessageImportance Importance { get; set; } = MessageImportance.Normal;
		public List<MimeEntry> Attachments { get; set; } = new List<MimeEntry>();

		public string FullMessage
		{
			get
			{
				var msg = new MimeMessage { Subject = Subject ?? "" };
				if (From != null && From.Address != "") msg.From.Add(From.ToMailbox());
				if (ReplyTo != null && ReplyTo.Address != "") msg.ReplyTo.Add(ReplyTo.ToMailbox());
				foreach (var a in CC ?? new List<MailAddress>()) msg.Cc.Add(a.ToMailbox());
				foreach (var a in BCC ?? new List<MailAddress>()) msg.Bcc.Add(a.ToMailbox());
				if (!string.IsNullOrEmpty(MessageID)) msg.Headers[HeaderId.MessageId] = "<" + MessageID.Trim('<', '>') + ">";
				if (!string.IsNullOrEmpty(XMailer)) msg.Headers["X-Mailer"] = XMailer;
				if (Notification && From != null) msg.Headers["Disposition-Notification-To"] = From.ToString();
				msg.Importance = Importance == MessageImportance.Low ? MimeKit.MessageImportance.Low : Importance == MessageImportance.High ? MimeKit.MessageImportance.High : MimeKit.MessageImportance.Normal;
				var parts = (Attachments ?? new List<MimeEntry>()).Select(a => a.ToEntity()).ToList();
				if (parts.Count == 0) msg.Body = new TextPart("plain") { Text = Content ?? "" };
				else if (parts.Count == 1) msg.Body = parts[0];
				else { var mixed = new Multipart("mixed"); foreach (var p in parts) mixed.Add(p); msg.Body = mixed; }
				using (var s = new MemoryStream()) { msg.WriteTo(s); return System.Text.Encoding.UTF8.GetString(s.ToArray()); }
			}
		}
	}
}
