namespace QUARITIXEmailCommon
{
    public enum ENUMAppName { ENUMAppName_MassMailingNews, MassMailingNews2007, AppMassMailing, MakeWebSubscriber }
}
