namespace QUARITIXEmailCommon
{
    // The names the files use for one edition share its value (Free is 0, the start value).
    public enum ENUMAppEditions_MassMailingNews
    {
        Free, Edition_Free = Free, FreeEdition = Free, FREE_EDITION = Free, FreeVersion = Free,
        FreeEditionUpdate, FreeLimited, Evaluation, DemoVersion, Test, Express, Lite, ENUMAppEditionsBASIC_Lite, Basic,
        Edition_Personal, Personal = Edition_Personal, PersonalEdition = Edition_Personal, Edition_Standard, SOHO,
        Edition_Professional, Professional = Edition_Professional, Edition_Enterprise, ProEnterprise, Premium,
        Platinum, Platinium = Platinum, MailingMax, MailingMax_OEM, MMNDeluxe, LeadsImporterEditor,
        MassMailingNewsAgency, MassMailingNewsSolo, PaidVersion, COMERCIAL, ASP_BASED,
        ProfessionalOrSubscriptionOnly, StandardOrSubscriptionSiteOnly, EliteOrProfessionalAndSubscriptionSiteOnly, POP3, IMAP
    }
}
