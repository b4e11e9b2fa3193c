namespace ZalriTro
{
    // Texts of the contact form's inbox-name choices and of the address validation states.
    internal static partial class ResourceContactFormStatusSPECIAL
    {
        internal const string InboToInfoToUseDefault = "Default";
        internal const string InboToInfoToUseFullName = "Full name";
        internal const string InboToInfoToUseFirstNameOnly = "First name only";
        internal const string InboToInfoToUseLastNameOnly = "Last name only";
        internal const string InboToInfoToUseTitleAndLastName = "Title and last name";
        internal const string InboToInfoToUseTitleFirstAndLast = "Title, first and last name";
        internal const string InboToInfoToUseOrgarnization = "Organization";
        internal const string ValidationStatusNever = "Never validated";
        internal const string ValidationStatusIsValid = "Valid";
        internal const string ValidationStatusEmailIsNotValid = "E-mail is not valid";
        internal const string ValidationStatusDomainExist = "Domain exists";
        internal const string ValidationStatusDomainNotExist = "Domain does not exist";
        internal const string ValidationStatusDomainCanNotReceiveEmail = "Domain cannot receive e-mail";
        internal const string ValidationStatusDomainCanNotbeValidated = "Domain cannot be validated";
        internal const string ValidationStatusUnknownStatus = "Unknown status";
        internal const string ValidationTypeMXRecords = "MX records";
        internal const string ValidationTypeMailBox = "Mailbox";
        internal const string ValidationTypeSMTP = "SMTP";
    }
}
