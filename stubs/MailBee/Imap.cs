// Stand-in for MailBee.NET's MailBee.ImapMail (not served): connect, log in, search, download envelopes and delete through MailKit's ImapClient.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MailBee.Mime;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;

namespace MailBee.ImapMail
{
	[Flags] public enum EnvelopeParts { None = 0, MailBeeEnvelope = 1, Uid = 2, Flags = 4, InternalDate = 8, Size = 16 }

	public partial class Envelope
	{
		public long Uid { get; internal set; }
		public string Subject { get; internal set; }
		public EmailAddress From { get; internal set; }
		public DateTime Date { get; internal set; }
		public long Size { get; internal set; }
	}
	public partial class EnvelopeCollection : List<Envelope> { }
	public partial class UidCollection : List<long>
	{
		public override string ToString() => string.Join(",", this);
	}
	public partial class ImapEnvelopeDownloadedEventArgs : EventArgs
	{
		internal ImapEnvelopeDownloadedEventArgs(Envelope env) { DownloadedEnvelope = env; }
		public Envelope DownloadedEnvelope { get; }
	}
	public delegate void ImapEnvelopeDownloadedEventHandler(object sender, ImapEnvelopeDownloadedEventArgs e);

	public partial class Imap : System.ComponentModel.Component
	{
		readonly EventPump pump = new EventPump();
		ImapClient client = new ImapClient();
		IMailFolder folder;
		Task connecting;
		readonly System.Threading.CancellationTokenSource cancel = new System.Threading.CancellationTokenSource();

		public Security.SslStartupMode SslMode { get; set; }
		public int Timeout { get; set; } = 100000;
		public bool IsConnected => client.IsConnected;
		public bool IsAborted { get; private set; }
		public event ImapEnvelopeDownloadedEventHandler EnvelopeDownloaded;

		T Run<T>(Func<T> f) { try { return f(); } catch (Exception ex) { throw MailBeeException.Wrap(ex); } }
		void Run(Action f) => Run(() => { f(); return 0; });

		public bool Connect(string serverName, int port) => Run(() =>
		{
			client.Timeout = Timeout;
			var ssl = SslMode == Security.SslStartupMode.Manual ? MailKit.Security.SecureSocketOptions.Auto : Security.Ssl.Options(SslMode);
			client.Connect(serverName, port, ssl, cancel.Token);
			return true;
		});
		public IAsyncResult BeginConnect(string serverName, int port, object callbackControl, object reserved, AsyncCallback callback, object state)
		{
			var t = Task.Factory.StartNew(_ => Connect(serverName, port), state);
			connecting = t;
			if (callback != null) t.ContinueWith(x => callback(x));
			return t;
		}
		public bool EndConnect()
		{
			try { connecting?.Wait(); } catch (AggregateException ex) { throw MailBeeException.Wrap(ex.InnerException); }
			return true;
		}
		public bool Login(string accountName, string password, AuthenticationMethods authMethods) => Run(() =>
		{
			if (authMethods == AuthenticationMethods.Regular) client.AuthenticationMechanisms.Clear();
			client.Authenticate(accountName, password ?? "", cancel.Token);
			return true;
		});
		public bool SelectFolder(string folderName) => Run(() =>
		{
			folder = string.Equals(folderName, "Inbox", StringComparison.OrdinalIgnoreCase) ? client.Inbox : client.GetFolder(folderName);
			folder.Open(FolderAccess.ReadWrite, cancel.Token);
			return true;
		});
		public bool Close() => Run(() => { if (folder != null && folder.IsOpen) folder.Close(true); folder = null; return true; });
		public bool Disconnect() => Run(() => { if (client.IsConnected) client.Disconnect(true); folder = null; return true; });
		public void Abort() { IsAborted = true; cancel.Cancel(); }

		public object Search(bool returnUids, string query, string charset) => Run(() =>
		{
			var r = new UidCollection();
			r.AddRange(folder.Search(SearchQuery.All, cancel.Token).Select(u => (long)u.Id));
			return r;
		});

		static IList<UniqueId> Uids(string set) =>
			set.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).SelectMany(p =>
			{
				var ab = p.Split(':');
				uint a = uint.Parse(ab[0]), b = ab.Length > 1 ? uint.Parse(ab[1]) : a;
				return Enumerable.Range(0, (int)(b - a + 1)).Select(i => new UniqueId((uint)(a + i)));
			}).ToList();

		public EnvelopeCollection DownloadEnvelopes(string messageIndexSet, bool indexIsUid, EnvelopeParts parts, int bodyPreviewSize) => Run(() =>
		{
			var list = new EnvelopeCollection();
			foreach (var s in folder.Fetch(Uids(messageIndexSet), MessageSummaryItems.Envelope | MessageSummaryItems.UniqueId | MessageSummaryItems.Flags | MessageSummaryItems.InternalDate | MessageSummaryItems.Size, cancel.Token))
			{
				var from = s.Envelope?.From.Mailboxes.FirstOrDefault();
				var env = new Envelope { Uid = s.UniqueId.Id, Subject = s.Envelope?.Subject ?? "", From = from != null ? new EmailAddress(from.Address, from.Name ?? "") : new EmailAddress(), Date = s.InternalDate?.LocalDateTime ?? DateTime.MinValue, Size = s.Size ?? 0 };
				list.Add(env);
				pump.Raise(() => EnvelopeDownloaded?.Invoke(this, new ImapEnvelopeDownloadedEventArgs(env)));
			}
			return list;
		});

		public bool DeleteMessages(string messageIndexSet, bool indexIsUid) => Run(() =>
		{
			folder.AddFlags(Uids(messageIndexSet), MessageFlags.Deleted, true);
			folder.Expunge();
			return true;
		});

		protected override void Dispose(bool disposing) { if (disposing) client.Dispose(); base.Dispose(disposing); }
	}
}
