using System;
using System.Collections.Generic;

namespace EmailSender
{
    [Serializable]
    public partial class ClassFile
    {
        public string _version = "", _fromEmail = "", _fromName = "", _reply = "", _format = "text/html", _encoding = "", _subject = "", _cc = "", _bcc = "", _body = "", _textBody = "";
        public int _priority = 2;
        public bool _useCustomTextBody, _useHTMLTextBody = true, EnableEmailTracking, EnableAutoLinkTracking;
        public string AgencyAccountName = "", CampaignName = "", EmailTitleName = "", EmailNameID = "", WorkSpaceLayout = "";
        public int AgencyAccountID, CampaignID;
        public Attachment[] Attachments = new Attachment[0];
        public Address[] Addresses = new Address[0];

        public void AddAddress(Address address)
        {
            var list = new List<Address>(Addresses) { address };
            Addresses = list.ToArray();
        }
    }

    [Serializable]
    public partial class Attachment
    {
        public string _file = "", FileGroup = "";
        public bool SendToContactGroupOnly;
    }
}
