using System;

namespace QUARITIXEmailCommon
{
    // Writes a contact into Outlook's contacts folder through MAPI. Outlook is a host that is not
    // on this machine, so the call reports that it is not available.
    public partial class ExportContactToOutlook
    {
        public void SaveTheContactToOutlook(object mapi, string email, string title, string fullName, string jobTitle, string company, string memo,
            string firstName, string lastName, string nickName, string homePhone, string workPhone, string workPhoneExt, string workFax, string mobile,
            string otherPhone, string workAddress, string workCity, string workState, string workZipCode, string workCountry, string webSite,
            string address2, string customerID, string birthday, string homeAddress, string homeAddress2, string homeCity, string homeState,
            string homeZipCode, string homeCountry, string otherAddress, string otherAddress2, string otherCity, string otherState,
            string otherZipCode, string otherCountry)
        {
            throw new InvalidOperationException("Microsoft Outlook is not available on this computer: the contact " + email + " was not exported.");
        }
    }
}
