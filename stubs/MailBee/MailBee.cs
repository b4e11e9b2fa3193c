// Stand-in for MailBee.NET (not served): common types (authentication, errors, log, security, proxy), over MailKit.
using System;
using System.IO;
using System.Threading;

namespace MailBee
{
	[Flags]
	public enum AuthenticationMethods { None = 0, Regular = 1, SaslLogin = 2, SaslPlain = 4, SaslCramMD5 = 8, SaslCramMd5 = 8, SaslDigestMD5 = 16, SaslNtlm = 32, SaslMsn = 64, SaslGssApi = 128, Auto = 255, TryAllSupported = 255 }
	public enum AuthenticationOptions { None, AllowPlainTextAuthMethodsOnly }

	public partial class MailBeeException : Exception
	{
		public MailBeeException(string message, Exception inner = null, int errorCode = 1) : base(message, inner) { ErrorCode = errorCode; }
		public int ErrorCode { get; }
		internal static MailBeeException Wrap(Exception ex)
		{
			if (ex is MailBeeException mb) return mb;
			if (ex is System.Net.Sockets.SocketException || ex is IOException || ex is TimeoutException || ex is OperationCanceledException || ex is MailKit.ServiceNotConnectedException || ex is MailKit.ProtocolException)
				return new MailBeeConnectionException(ex.Message, ex);
			return new MailBeeException(ex.Message, ex, ex is MailKit.Net.Smtp.SmtpCommandException sc ? (int)sc.StatusCode : 1);
		}
	}
	public partial class MailBeeConnectionException : MailBeeException
	{
		public MailBeeConnectionException(string message, Exception inner = null) : base(message, inner, 2) { }
	}

	public partial class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs(MailBeeException reason) { Reason = reason; }
		public MailBeeException Reason { get; }
	}
	public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

	public partial class LogEntry
	{
		public string MessageText { get; set; }
		public DateTime Time { get; set; }
	}
	public partial class LogNewEntryEventArgs : EventArgs
	{
		public LogNewEntryEventArgs(LogEntry entry) { NewEntry = entry; }
		public LogEntry NewEntry { get; }
	}
	public delegate void LogNewEntryEventHandler(object sender, LogNewEntryEventArgs e);

	public partial class Logger
	{
		public bool Enabled { get; set; }
		public string Filename { get; set; }
		public bool HidePasswords { get; set; } = true;
		internal void Write(string line)
		{
			if (!Enabled || string.IsNullOrEmpty(Filename)) return;
			lock (this) { try { File.AppendAllText(Filename, "[" + DateTime.Now.ToString("HH:mm:ss.ff") + "] " + line + Environment.NewLine); } catch (IOException) { } }
		}
	}

	// Feeds the MailKit protocol exchange to the Log and the LogNewEntry event, one entry a line.
	internal sealed class ProtocolLog : MailKit.IProtocolLogger
	{
		readonly Logger log; readonly Action<string> raise;
		public ProtocolLog(Logger log, Action<string> raise) { this.log = log; this.raise = raise; }
		public MailKit.IAuthenticationSecretDetector AuthenticationSecretDetector { get; set; }
		public void LogConnect(Uri uri) => Entry("[Connect] " + uri);
		public void LogClient(byte[] buffer, int offset, int count) => Data("C: ", buffer, offset, count, true);
		public void LogServer(byte[] buffer, int offset, int count) => Data("S: ", buffer, offset, count, false);
		void Data(string prefix, byte[] buffer, int offset, int count, bool client)
		{
			if (client && log.HidePasswords && AuthenticationSecretDetector != null)
			{
				buffer = (byte[])buffer.Clone();
				foreach (var s in AuthenticationSecretDetector.DetectSecrets(buffer, offset, count))
					for (int i = s.StartIndex; i < s.StartIndex + s.Length; i++) buffer[i] = (byte)'*';
			}
			foreach (var line in System.Text.Encoding.UTF8.GetString(buffer, offset, count).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
				Entry(prefix + line);
		}
		internal void Entry(string text) { log.Write(text); raise(text); }
		public void Dispose() { }
	}

	// Raises a component's events on the thread that created it when it has a message loop.
	internal sealed class EventPump
	{
		readonly SynchronizationContext context = SynchronizationContext.Current;
		public bool ViaMessageLoop = true;
		public void Raise(Action raise)
		{
			if (ViaMessageLoop && context != null && SynchronizationContext.Current != context) context.Send(_ => raise(), null);
			else raise();
		}
	}
}

namespace MailBee.Security
{
	public enum SslStartupMode { Manual, OnConnect, UseStartTls, UseStartTlsIfSupported }
	public enum SecurityProtocol { Auto, Ssl2, Ssl3, Tls1 }

	internal static class Ssl
	{
		internal static MailKit.Security.SecureSocketOptions Options(SslStartupMode mode)
		{
			switch (mode)
			{
				case SslStartupMode.OnConnect: return MailKit.Security.SecureSocketOptions.SslOnConnect;
				case SslStartupMode.UseStartTls: return MailKit.Security.SecureSocketOptions.StartTls;
				case SslStartupMode.UseStartTlsIfSupported: return MailKit.Security.SecureSocketOptions.StartTlsWhenAvailable;
				default: return MailKit.Security.SecureSocketOptions.None;
			}
		}
		internal static System.Security.Authentication.SslProtocols Protocols(SecurityProtocol p)
		{
			switch (p)
			{
				case SecurityProtocol.Ssl3:
				case SecurityProtocol.Ssl2: return System.Security.Authentication.SslProtocols.Tls | System.Security.Authentication.SslProtocols.Tls11 | System.Security.Authentication.SslProtocols.Tls12;
				case SecurityProtocol.Tls1: return System.Security.Authentication.SslProtocols.Tls;
				default: return System.Security.Authentication.SslProtocols.None;
			}
		}
		// Picks the SASL mechanisms the AuthMethods flags allow, as MailKit names them.
		internal static void Limit(MailKit.MailService client, AuthenticationMethods methods, AuthenticationOptions options)
		{
			if (methods == AuthenticationMethods.Auto && options != AuthenticationOptions.AllowPlainTextAuthMethodsOnly) return;
			var allowed = new System.Collections.Generic.List<string>();
			if ((methods & (AuthenticationMethods.Regular | AuthenticationMethods.SaslLogin)) != 0) allowed.Add("LOGIN");
			if ((methods & (AuthenticationMethods.Regular | AuthenticationMethods.SaslPlain)) != 0) allowed.Add("PLAIN");
			if (options != AuthenticationOptions.AllowPlainTextAuthMethodsOnly)
			{
				if ((methods & AuthenticationMethods.SaslCramMD5) != 0) allowed.Add("CRAM-MD5");
				if ((methods & AuthenticationMethods.SaslDigestMD5) != 0) allowed.Add("DIGEST-MD5");
				if ((methods & AuthenticationMethods.SaslNtlm) != 0) allowed.Add("NTLM");
				if ((methods & AuthenticationMethods.SaslGssApi) != 0) allowed.Add("GSSAPI");
			}
			foreach (var m in new System.Collections.Generic.List<string>(client.AuthenticationMechanisms))
				if (!allowed.Contains(m.ToUpperInvariant())) client.AuthenticationMechanisms.Remove(m);
		}
	}
}

namespace MailBee.Proxy
{
	public enum ProxyProtocol { None, Socks4, Socks5, HttpTunnelPost, HttpTunnelConnect }

	public partial class ProxyServer
	{
		public string Name { get; set; }
		public int Port { get; set; }
		public string AccountName { get; set; }
		public string Password { get; set; }
		public ProxyProtocol Protocol { get; set; }
		internal MailKit.Net.Proxy.IProxyClient Client()
		{
			if (string.IsNullOrEmpty(Name) || Protocol == ProxyProtocol.None) return null;
			var cred = string.IsNullOrEmpty(AccountName) ? null : new System.Net.NetworkCredential(AccountName, Password);
			switch (Protocol)
			{
				case ProxyProtocol.Socks4: return cred == null ? new MailKit.Net.Proxy.Socks4Client(Name, Port) : new MailKit.Net.Proxy.Socks4Client(Name, Port, cred);
				case ProxyProtocol.Socks5: return cred == null ? new MailKit.Net.Proxy.Socks5Client(Name, Port) : new MailKit.Net.Proxy.Socks5Client(Name, Port, cred);
				default: return cred == null ? new MailKit.Net.Proxy.HttpProxyClient(Name, Port) : new MailKit.Net.Proxy.HttpProxyClient(Name, Port, cred);
			}
		}
	}
}
