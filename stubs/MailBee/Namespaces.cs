// Stand-in for MailBee.NET (not served): namespaces the program imports with a using line only; each holds one empty class of the library so that the namespace exists.
namespace MailBee.Pop3Mail { public partial class Pop3 { } }
namespace MailBee.NNTPMail { public partial class Nntp { } }
namespace MailBee.DnsLists { public partial class DnsBlacklistFilter { } }
namespace MailBee.AntispamObjects { public partial class BayesFilter { } }
namespace MailBee.Outlook { public partial class MsgConvert { } }
namespace MailBee.Html { public partial class Processor { } }
namespace MailBee.Global { public partial class LicenseKeyHolder { } }
