namespace QUARITIXAddInManager
{
    public enum RegistrationTypeENUM { MAIL_MERGE_ADDIN }
}
