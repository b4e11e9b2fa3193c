// Stand-in for LumiSoft.Net (not served): the POP3 client and MIME reader the program calls, over MailKit's Pop3Client and MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LumiSoft.Net.POP3.Client
{
	public partial class POP3_MessageInfo
	{
		internal POP3_MessageInfo(int number, long size) { MessageNumber = number; MessageSize = size; }
		public int MessageNumber { get; }
		public long MessageSize { get; }
	}

	public partial class POP3_MessagesInfo
	{
		internal POP3_MessagesInfo(List<POP3_MessageInfo> messages) { Messages = messages.ToArray(); }
		public POP3_MessageInfo[] Messages { get; }
		public int Count => Messages.Length;
	}

	public partial class POP3_Client : IDisposable
	{
		readonly MailKit.Net.Pop3.Pop3Client client = new MailKit.Net.Pop3.Pop3Client();

		public void Connect(string host, int port, bool ssl)
		{
			client.Connect(host, port, ssl ? MailKit.Security.SecureSocketOptions.SslOnConnect : MailKit.Security.SecureSocketOptions.StartTlsWhenAvailable);
		}
		public void Authenticate(string userName, string password, bool tryApop)
		{
			if (!tryApop) client.AuthenticationMechanisms.Remove("APOP");
			client.Authenticate(userName, password ?? "");
		}
		public POP3_MessagesInfo GetMessagesInfo()
		{
			var sizes = client.Count > 0 ? client.GetMessageSizes() : new List<int>();
			return new POP3_MessagesInfo(sizes.Select((s, i) => new POP3_MessageInfo(i + 1, s)).ToList());
		}
		public byte[] GetMessage(int messageNumber)
		{
			using (var s = client.GetStream(messageNumber - 1)) using (var m = new MemoryStream()) { s.CopyTo(m); return m.ToArray(); }
		}
		public byte[] GetTopOfMessage(int messageNumber, int lines)
		{
			using (var m = new MemoryStream()) { client.GetMessageHeaders(messageNumber - 1).WriteTo(m); return m.ToArray(); }
		}
		public void DeleteMessage(int messageNumber) => client.DeleteMessage(messageNumber - 1);
		public void Dispose()
		{
			try { if (client.IsConnected) client.Disconnect(true); } catch (Exception) { }
			client.Dispose();
		}
	}
}

namespace LumiSoft.Net.Mime
{
	public partial class AddressList
	{
		readonly MimeKit.InternetAddressList list;
		internal AddressList(MimeKit.InternetAddressList list) { this.list = list; }
		public string ToAddressListString() => list.ToString();
	}

	public partial class MimeEntity
	{
		internal MimeEntity(MimeKit.HeaderList headers)
		{
			if (headers[MimeKit.HeaderId.From] != null && MimeKit.InternetAddressList.TryParse(headers[MimeKit.HeaderId.From], out var from)) From = new AddressList(from);
			Subject = headers[MimeKit.HeaderId.Subject];
		}
		public AddressList From { get; }
		public string Subject { get; }
	}

	public partial class Mime
	{
		public MimeEntity MainEntity { get; private set; }
		public static Mime Parse(byte[] data)
		{
			using (var s = new MemoryStream(data)) return new Mime { MainEntity = new MimeEntity(MimeKit.HeaderList.Load(s)) };
		}
	}

	public partial class MailboxAddress
	{
		public string EmailAddress { get; private set; }
		public string DisplayName { get; private set; }
		public static MailboxAddress Parse(string mailbox)
		{
			var m = MimeKit.InternetAddressList.Parse(mailbox).Mailboxes.First();
			return new MailboxAddress { EmailAddress = m.Address, DisplayName = string.IsNullOrEmpty(m.Name) ? null : m.Name };
		}
	}
}
