namespace QUARITIXEmailCommon
{
    public enum ENUMOptionstabToView { SMTPServers, ENUMOptions_SendMethodTab, SubscribeSite, iImportOptions, spell, SchedulingTasks, LayoutSettings, OptionmenuItemRegistryTab }

    public enum ENUMCHECKINGTYPEBEFORESEND { TO, OPT_OUT_DATABASE, SENDDATABASE }
}
