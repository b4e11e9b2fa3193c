using System;

namespace EmailSender
{
    [Serializable]
    public partial class SMTPServer
    {
        public string SMTPServerName = "", Host = "", UserID = "", Password = "", SenderEmail = "", SenderName = "", ReplyEmail = "", CustomHELLODOMAINValue = "";
        public string ProxyServerNameOrIP = "", ProxyUserName = "", ProxyPassword = "";
        public int HostID, Port = 25, AuthenticationType, SSLMode, SecurityProtocol, SendPerSession, DelayBetweenConnections, TimeOutValueInMillisecond = 30000, PriorityValue = 1;
        public int ProxyPort, ProxyAuthProtocol, QuotaType, QuotaTotal, QuotaCurrentMonthID, QuotaThisMonthTotalSent, QuotaThisTodayTotalSent;
        public bool Enabled = true, IfAuth, IfSpecifySender, UseSSLConnection, UseCustomHELLODOMAIN, UseTimeOut, UsePriority, UseProxyServer, UseQuotaController;
        public DateTime QuotaCurrentDayDate = DateTime.Today;

        public override string ToString() { return SMTPServerName == "" ? Host : SMTPServerName; }
    }

    [Serializable]
    public partial class PickUpFolder
    {
        public string pickUpFolderDescriptiveName = "", FolderPath = "", SenderEmail = "", SenderName = "", ReplyEmail = "";
        public int HostID;
        public bool Enabled = true, IfSpecifySender;

        public override string ToString() { return pickUpFolderDescriptiveName == "" ? FolderPath : pickUpFolderDescriptiveName; }
    }
}
