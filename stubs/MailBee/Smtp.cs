// Stand-in for MailBee.NET's MailBee.SmtpMail (not served): jobs sent through MailKit to the SMTP servers given, or straight to each domain's MX host (direct send), or written to a pick-up folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using MailBee.Mime;
using MimeKit;

namespace MailBee.SmtpMail
{
	public partial class SmtpServer
	{
		public string Name { get; set; }
		public int Port { get; set; } = 25;
		public string AccountName { get; set; }
		public string Password { get; set; }
		public AuthenticationMethods AuthMethods { get; set; } = AuthenticationMethods.None;
		public AuthenticationOptions AuthOptions { get; set; }
		public Security.SslStartupMode SslMode { get; set; }
		public Security.SecurityProtocol SslProtocol { get; set; }
		public string HelloDomain { get; set; }
		public int MaxSendPerSessionCount { get; set; }
		public int PauseInterval { get; set; }
		public int Timeout { get; set; } = 180000;
		public int Priority { get; set; }
		public int MaxConnectionCount { get; set; }
		public Proxy.ProxyServer Proxy { get; } = new Proxy.ProxyServer();
	}
	public partial class SmtpServerCollection : System.Collections.ObjectModel.Collection<SmtpServer> { }

	public partial class DnsServerCollection : System.Collections.ObjectModel.Collection<string>
	{
		public void Add(string server, int priority) { IPAddress.Parse(server.Trim()); Insert(Math.Max(0, Math.Min(priority - 1, Count)), server.Trim()); }
		public void Autodetect()
		{
			foreach (var ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
				try { foreach (var a in ni.GetIPProperties().DnsAddresses) if (a.AddressFamily == AddressFamily.InterNetwork && !Contains(a.ToString())) Add(a.ToString()); } catch (Exception) { }
			if (Count == 0 && File.Exists("/etc/resolv.conf"))
				foreach (var l in File.ReadAllLines("/etc/resolv.conf"))
					if (l.StartsWith("nameserver") && IPAddress.TryParse(l.Substring(10).Trim(), out var ip) && ip.AddressFamily == AddressFamily.InterNetwork) Add(ip.ToString());
		}
		// One MX query over UDP; hosts come back by preference, or the domain itself when it has none.
		internal List<string> LookupMX(string domain)
		{
			foreach (var server in this)
			{
				try
				{
					var q = new List<byte> { 0x12, 0x34, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0 };
					foreach (var label in domain.TrimEnd('.').Split('.')) { q.Add((byte)label.Length); q.AddRange(System.Text.Encoding.ASCII.GetBytes(label)); }
					q.AddRange(new byte[] { 0, 0, 15, 0, 1 });
					byte[] r;
					using (var udp = new UdpClient())
					{
						udp.Client.ReceiveTimeout = 5000;
						udp.Send(q.ToArray(), q.Count, new IPEndPoint(IPAddress.Parse(server), 53));
						var ep = new IPEndPoint(IPAddress.Any, 0);
						r = udp.Receive(ref ep);
					}
					int an = (r[6] << 8) | r[7], pos = q.Count;
					var mx = new List<KeyValuePair<int, string>>();
					for (int i = 0; i < an; i++)
					{
						ReadName(r, ref pos);
						int type = (r[pos] << 8) | r[pos + 1], len = (r[pos + 8] << 8) | r[pos + 9];
						pos += 10;
						if (type == 15) { int p = pos + 2; mx.Add(new KeyValuePair<int, string>((r[pos] << 8) | r[pos + 1], ReadName(r, ref p))); }
						pos += len;
					}
					return mx.Count > 0 ? mx.OrderBy(m => m.Key).Select(m => m.Value).ToList() : new List<string> { domain };
				}
				catch (Exception) { }
			}
			return new List<string>();
		}
		static string ReadName(byte[] r, ref int pos)
		{
			var parts = new List<string>(); int end = -1;
			while (r[pos] != 0)
			{
				if ((r[pos] & 0xC0) == 0xC0) { if (end < 0) end = pos + 2; pos = ((r[pos] & 0x3F) << 8) | r[pos + 1]; continue; }
				parts.Add(System.Text.Encoding.ASCII.GetString(r, pos + 1, r[pos])); pos += r[pos] + 1;
			}
			pos = end >= 0 ? end : pos + 1;
			return string.Join(".", parts);
		}
	}

	public partial class SendMailJob
	{
		public string Tag { get; internal set; }
		public MailMessage Message { get; internal set; }
		internal string Sender;
		internal EmailAddressCollection Recipients;
	}
	public partial class SendMailJobCollection : System.Collections.ObjectModel.Collection<SendMailJob> { }

	public partial class SmtpMessageEventArgs : EventArgs
	{
		internal SmtpMessageEventArgs(MailMessage msg, string tag) { MailMessage = msg; Tag = tag; }
		public MailMessage MailMessage { get; }
		public string Tag { get; }
	}
	public partial class SmtpMessageSentEventArgs : SmtpMessageEventArgs { internal SmtpMessageSentEventArgs(MailMessage m, string t) : base(m, t) { } }
	public partial class SmtpMessageSubmittedToServerEventArgs : SmtpMessageEventArgs { internal SmtpMessageSubmittedToServerEventArgs(MailMessage m, string t) : base(m, t) { } }
	public partial class SmtpMessageSubmittedToPickupFolderEventArgs : SmtpMessageEventArgs { internal SmtpMessageSubmittedToPickupFolderEventArgs(MailMessage m, string t, string file) : base(m, t) { Filename = file; } public string Filename { get; } }
	public partial class SmtpMessageDirectSendDoneEventArgs : SmtpMessageEventArgs { internal SmtpMessageDirectSendDoneEventArgs(MailMessage m, string t) : base(m, t) { } }
	public partial class SmtpMessageNotSentEventArgs : SmtpMessageEventArgs
	{
		internal SmtpMessageNotSentEventArgs(MailMessage m, string t, MailBeeException reason) : base(m, t) { Reason = reason; }
		public MailBeeException Reason { get; }
	}
	public partial class SmtpMessageRecipientSubmittedEventArgs : SmtpMessageEventArgs
	{
		internal SmtpMessageRecipientSubmittedEventArgs(MailMessage m, string t, string recipient, bool accepted) : base(m, t) { RecipientEmail = recipient; Accepted = accepted; }
		public string RecipientEmail { get; }
		public bool Accepted { get; }
	}
	public partial class SmtpMessageMXLookupDoneEventArgs : SmtpMessageEventArgs
	{
		internal SmtpMessageMXLookupDoneEventArgs(MailMessage m, string t, List<string> ok) : base(m, t) { SuccessfulDomains = ok; }
		public List<string> SuccessfulDomains { get; }
	}
	public partial class SmtpMessageDataChunkSentEventArgs : EventArgs
	{
		internal SmtpMessageDataChunkSentEventArgs(int justSent, int total, int length) { BytesJustSent = justSent; TotalBytesSent = total; DataTotalLength = length; }
		public int BytesJustSent { get; }
		public int TotalBytesSent { get; }
		public int DataTotalLength { get; }
	}
	public delegate void SmtpMessageSentEventHandler(object sender, SmtpMessageSentEventArgs e);
	public delegate void SmtpMessageNotSentEventHandler(object sender, SmtpMessageNotSentEventArgs e);
	public delegate void SmtpMessageSubmittedToServerEventHandler(object sender, SmtpMessageSubmittedToServerEventArgs e);
	public delegate void SmtpMessageSubmittedToPickupFolderEventHandler(object sender, SmtpMessageSubmittedToPickupFolderEventArgs e);
	public delegate void SmtpMessageRecipientSubmittedEventHandler(object sender, SmtpMessageRecipientSubmittedEventArgs e);
	public delegate void SmtpMessageDirectSendDoneEventHandler(object sender, SmtpMessageDirectSendDoneEventArgs e);
	public delegate void SmtpMessageMXLookupDoneEventHandler(object sender, SmtpMessageMXLookupDoneEventArgs e);
	public delegate void SmtpMessageDataChunkSentEventHandler(object sender, SmtpMessageDataChunkSentEventArgs e);

	public partial class Smtp : System.ComponentModel.Component
	{
		readonly EventPump pump = new EventPump();
		readonly List<SendMailJob> pending = new List<SendMailJob>();
		readonly EmailAddressCollection refused = new EmailAddressCollection();
		Client client;
		SmtpServer connectedTo;

		public MailMessage Message { get; set; } = new MailMessage();
		public EmailAddress From { get => Message.From; set => Message.From = value; }
		public EmailAddressCollection To => Message.To;
		public EmailAddressCollection Cc => Message.Cc;
		public EmailAddressCollection Bcc => Message.Bcc;
		public EmailAddressCollection ReplyTo => Message.ReplyTo;
		public string Subject { get => Message.Subject; set => Message.Subject = value; }
		public string Charset { get => Message.Charset; set => Message.Charset = value; }
		public void AddAttachment(string filename) => Message.Attachments.Add(filename);

		public Logger Log { get; } = new Logger();
		public SmtpServerCollection SmtpServers { get; } = new SmtpServerCollection();
		public DnsServerCollection DnsServers { get; } = new DnsServerCollection();
		public SendMailJobCollection JobsRunning { get; } = new SendMailJobCollection();
		public SendMailJobCollection JobsSuccessful { get; } = new SendMailJobCollection();
		public SendMailJobCollection JobsFailed { get; } = new SendMailJobCollection();
		public int MaxThreadCount { get; set; } = 1;
		public bool RaiseEvents { get; set; } = true;
		public bool RaiseEventsViaMessageLoop { get => pump.ViaMessageLoop; set => pump.ViaMessageLoop = value; }
		public bool StopJobsOnError { get; set; }
		public bool ThrowExceptions { get; set; } = true;
		public bool IsConnected => client != null && client.IsConnected;

		public event SmtpMessageSentEventHandler MessageSent;
		public event SmtpMessageNotSentEventHandler MessageNotSent;
		public event SmtpMessageSubmittedToServerEventHandler MessageSubmittedToServer;
		public event SmtpMessageSubmittedToPickupFolderEventHandler MessageSubmittedToPickupFolder;
		public event SmtpMessageRecipientSubmittedEventHandler MessageRecipientSubmitted;
		public event SmtpMessageDirectSendDoneEventHandler MessageDirectSendDone;
		public event SmtpMessageMXLookupDoneEventHandler MessageMXLookupDone;
		public event SmtpMessageDataChunkSentEventHandler MessageDataChunkSent;
		public event ErrorEventHandler ErrorOccurred;
		public event LogNewEntryEventHandler LogNewEntry;

		void Raise(Action raise) { if (RaiseEvents) pump.Raise(raise); }
		void Entry(string text) => Raise(() => LogNewEntry?.Invoke(this, new LogNewEntryEventArgs(new LogEntry { MessageText = text, Time = DateTime.Now })));

		public void AddJob(string tag, string senderEmail, EmailAddressCollection recipients)
		{
			lock (pending) pending.Add(new SendMailJob { Tag = tag, Message = Message.Clone(), Sender = senderEmail, Recipients = recipients });
		}

		public EmailAddressCollection GetRefusedRecipients() => refused;

		public IAsyncResult BeginSendJobs(AsyncCallback callback, object state)
		{
			var t = Task.Factory.StartNew(_ => { try { SendJobs(); } catch (MailBeeException) { } }, state);
			if (callback != null) t.ContinueWith(x => callback(x));
			return t;
		}

		public bool SendJobs()
		{
			bool allSent = true;
			while (true)
			{
				SendMailJob job;
				lock (pending) { if (pending.Count == 0) break; job = pending[0]; pending.RemoveAt(0); }
				JobsRunning.Add(job);
				MailBeeException error = null;
				try { if (SmtpServers.Count > 0) SendViaServers(job); else SendDirect(job); }
				catch (Exception ex) { error = MailBeeException.Wrap(ex); }
				if (error == null) Raise(() => MessageSent?.Invoke(this, new SmtpMessageSentEventArgs(job.Message, job.Tag)));
				else
				{
					allSent = false;
					Raise(() => ErrorOccurred?.Invoke(this, new ErrorEventArgs(error)));
					Raise(() => MessageNotSent?.Invoke(this, new SmtpMessageNotSentEventArgs(job.Message, job.Tag, error)));
				}
				JobsRunning.Remove(job);
				(error == null ? JobsSuccessful : JobsFailed).Add(job);
				if (error != null && StopJobsOnError)
				{
					lock (pending) { foreach (var j in pending) JobsFailed.Add(j); pending.Clear(); }
					Disconnect();
					if (ThrowExceptions) throw error;
					break;
				}
			}
			Disconnect();
			return allSent;
		}

		public bool SubmitJobsToPickupFolder(string pickupFolderName)
		{
			Directory.CreateDirectory(pickupFolderName);
			while (true)
			{
				SendMailJob job;
				lock (pending) { if (pending.Count == 0) break; job = pending[0]; pending.RemoveAt(0); }
				JobsRunning.Add(job);
				string file = Path.Combine(pickupFolderName, Guid.NewGuid().ToString("N") + ".eml");
				if (job.Message.Date == DateTime.MinValue) job.Message.Date = DateTime.Now;
				job.Message.SaveMessage(file);
				Raise(() => MessageSubmittedToPickupFolder?.Invoke(this, new SmtpMessageSubmittedToPickupFolderEventArgs(job.Message, job.Tag, file)));
				JobsRunning.Remove(job);
				JobsSuccessful.Add(job);
			}
			return true;
		}

		public void Disconnect()
		{
			var c = client; client = null; connectedTo = null;
			if (c == null) return;
			try { if (c.IsConnected) c.Disconnect(true); } catch (Exception) { }
			c.Dispose();
		}

		protected override void Dispose(bool disposing) { if (disposing) Disconnect(); base.Dispose(disposing); }

		int sentInSession;
		void SendViaServers(SendMailJob job)
		{
			Exception last = null;
			foreach (var server in SmtpServers.OrderBy(s => s.Priority).ToList())
			{
				try
				{
					if (connectedTo != server || !IsConnected || (server.MaxSendPerSessionCount > 0 && sentInSession >= server.MaxSendPerSessionCount))
					{
						bool reconnect = connectedTo == server;
						Disconnect();
						if (reconnect && server.PauseInterval > 0) Thread.Sleep(server.PauseInterval);
						Connect(server, server.Name, server.Port, Security.Ssl.Options(server.SslMode), true);
					}
					Deliver(job, null);
					sentInSession++;
					return;
				}
				catch (Exception ex)
				{
					Disconnect();
					if (ex is MailKit.Net.Smtp.SmtpCommandException sc && sc.ErrorCode != MailKit.Net.Smtp.SmtpErrorCode.UnexpectedStatusCode) throw;
					last = ex;
				}
			}
			throw new MailBeeConnectionException(last?.Message ?? "No SMTP server could be reached.", last);
		}

		void SendDirect(SendMailJob job)
		{
			if (DnsServers.Count == 0) DnsServers.Autodetect();
			var recipients = Recipients(job);
			var hosts = new Dictionary<string, List<string>>();
			foreach (var domain in recipients.Select(r => r.Email.Substring(r.Email.LastIndexOf('@') + 1).ToLowerInvariant()).Distinct())
			{
				var mx = DnsServers.LookupMX(domain);
				if (mx.Count > 0) hosts[domain] = mx;
			}
			Raise(() => MessageMXLookupDone?.Invoke(this, new SmtpMessageMXLookupDoneEventArgs(job.Message, job.Tag, hosts.Keys.ToList())));
			Exception last = null; int delivered = 0;
			foreach (var domain in hosts.Keys)
			{
				var rcpt = new EmailAddressCollection();
				foreach (var r in recipients) if (r.Email.EndsWith("@" + domain, StringComparison.OrdinalIgnoreCase)) rcpt.Add(r);
				foreach (var host in hosts[domain])
				{
					try { Connect(null, host, 25, MailKit.Security.SecureSocketOptions.StartTlsWhenAvailable, false); Deliver(job, rcpt); delivered++; last = null; break; }
					catch (Exception ex) { last = ex; }
					finally { Disconnect(); }
				}
				if (last != null) foreach (var r in rcpt) refused.Add(r);
			}
			Raise(() => MessageDirectSendDone?.Invoke(this, new SmtpMessageDirectSendDoneEventArgs(job.Message, job.Tag)));
			if (delivered == 0) throw new MailBeeConnectionException(last?.Message ?? "No mail exchanger found for the recipients.", last);
		}

		void Connect(SmtpServer server, string host, int port, MailKit.Security.SecureSocketOptions ssl, bool auth)
		{
			var log = new ProtocolLog(Log, Entry);
			var c = new Client(log) { Owner = this };
			if (server != null)
			{
				c.Timeout = server.Timeout > 0 ? server.Timeout : 180000;
				c.ProxyClient = server.Proxy.Client();
				c.SslProtocols = Security.Ssl.Protocols(server.SslProtocol);
				if (!string.IsNullOrEmpty(server.HelloDomain)) c.LocalDomain = server.HelloDomain;
			}
			client = c;
			c.Connect(host, port, ssl);
			if (auth && server != null && !string.IsNullOrEmpty(server.AccountName) && server.AuthMethods != AuthenticationMethods.None && c.Capabilities.HasFlag(MailKit.Net.Smtp.SmtpCapabilities.Authentication))
			{
				Security.Ssl.Limit(c, server.AuthMethods, server.AuthOptions);
				c.Authenticate(server.AccountName, server.Password ?? "");
			}
			connectedTo = server;
			sentInSession = 0;
		}

		static EmailAddressCollection Recipients(SendMailJob job)
		{
			if (job.Recipients != null && job.Recipients.Count > 0) return job.Recipients;
			var all = new EmailAddressCollection();
			foreach (var c in new[] { job.Message.To, job.Message.Cc, job.Message.Bcc }) foreach (var a in c) all.Add(a);
			return all;
		}

		void Deliver(SendMailJob job, EmailAddressCollection rcpt)
		{
			job.Message.Date = DateTime.Now;
			var mime = job.Message.ToMimeMessage();
			mime.Bcc.Clear();
			if (job.Message.Builder.SetMessageIDOnSend) job.Message.MessageID = mime.MessageId;
			var sender = MailboxAddress.Parse(string.IsNullOrEmpty(job.Sender) ? job.Message.From.Email : job.Sender);
			var list = (rcpt ?? Recipients(job)).Select(a => a.ToMailbox()).ToList();
			client.Job = job;
			client.Sent = 0;
			client.Length = 0;
			using (var s = new MemoryStream()) { mime.WriteTo(s); client.Length = (int)s.Length; }
			client.Send(mime, sender, list, default, client);
			Raise(() => MessageSubmittedToServer?.Invoke(this, new SmtpMessageSubmittedToServerEventArgs(job.Message, job.Tag)));
		}

		// MailKit's client, reporting each recipient and each chunk of data as the stood-in events.
		sealed class Client : MailKit.Net.Smtp.SmtpClient, MailKit.ITransferProgress
		{
			public Client(MailKit.IProtocolLogger log) : base(log) { }
			public Smtp Owner; public SendMailJob Job; public int Sent, Length;
			protected override void OnRecipientAccepted(MimeMessage message, MailboxAddress mailbox, MailKit.Net.Smtp.SmtpResponse response)
			{
				Owner.Raise(() => Owner.MessageRecipientSubmitted?.Invoke(Owner, new SmtpMessageRecipientSubmittedEventArgs(Job.Message, Job.Tag, mailbox.Address, true)));
			}
			protected override void OnRecipientNotAccepted(MimeMessage message, MailboxAddress mailbox, MailKit.Net.Smtp.SmtpResponse response)
			{
				Owner.refused.Add(EmailAddress.From(mailbox));
				Owner.Raise(() => Owner.MessageRecipientSubmitted?.Invoke(Owner, new SmtpMessageRecipientSubmittedEventArgs(Job.Message, Job.Tag, mailbox.Address, false)));
			}
			public void Report(long bytesTransferred, long totalSize) => Report(bytesTransferred);
			public void Report(long bytesTransferred)
			{
				if (bytesTransferred - Sent < 8192 && bytesTransferred < Length) return;
				int just = (int)bytesTransferred - Sent; Sent = (int)bytesTransferred;
				Owner.Raise(() => Owner.MessageDataChunkSent?.Invoke(Owner, new SmtpMessageDataChunkSentEventArgs(just, Sent, Math.Max(Length, Sent))));
			}
		}
	}
}
